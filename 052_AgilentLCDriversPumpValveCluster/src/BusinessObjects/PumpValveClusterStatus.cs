/*
 * Holds the live status of a pump-valve cluster as one bindable object: flow, pressure and its two
 * limits, ripple, power state, solvent and bottle lists, running maintenance tasks, mixer, valve,
 * health and emulation values. Each setter raises a change notification only when it receives a
 * different value. Many values have a paired "Specified" flag; some flags are stored and copied
 * like data, others are computed on each read from the root configuration's supported pump
 * capabilities, and the constructors subscribe to those capabilities so that some flag changes are
 * announced. Pressure values are stored in a standard unit and shown through display, unit, format
 * and input-mask properties computed from the configured pressure unit. Data enters and leaves
 * through OnCopyFrom, OnCopyFromSerializer and OnCopyToSerializer, and the serializer read treats
 * infrastructure data and default-backed data differently.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Implements IPumpStatus by handing out read-only interface views of its lists and nested
    /// objects, next to the writable public properties used inside the driver.
    /// </summary>
    public sealed class PumpValveClusterStatus : LCStatusBaseType, IPumpStatus
    {
        /// <summary>The cluster configuration this status belongs to.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterConfig Configuration
        {
            // Narrows the base configuration to the cluster configuration type that both
            // constructors require; it is hidden from reports and limit checks.
            get { return (PumpValveClusterConfig)base.Configuration; }
        }

        /// <summary>
        /// Pressure and both pressure limits are kept in the standard unit; the matching
        /// *_DisplayValue properties convert them to and from the configured unit.
        /// </summary>
        private double m_flow;
        private double m_pressure;
        private double m_maxPressureMethodLimit;
        private double m_maxPressureSystemLimit;
        private double m_ripple;

        private PumpPowerEnum m_pumpPower;
        /// <summary>
        /// Created once in each constructor with this object as parent and never reassigned, so
        /// copies and serializer reads fill the same instance in place.
        /// </summary>
        private readonly WasteBottleFillingType m_wasteBottleFilling;
        private bool m_isExtendedPurgingExecuting;
        private bool m_isPrimingExecuting;
        private bool m_isConditioningExecuting;
        private bool m_isFilterBackFlushExecuting;
        private MixerTypeEnum m_mixerType;
        private string m_mixerName;
        private bool m_mixerNameSpecified;
        private string m_valvePosition;
        private bool m_valvePositionSpecified;
        private double m_health;
        private bool m_healthSpecified;
        private double m_healthB;
        private bool m_healthBSpecified;
        private string m_maxPressureLimitedBy;

        /// <summary>
        /// Built in the constructors like the waste bottle object, and likewise filled in place by
        /// copies and serializer reads.
        /// </summary>
        private readonly StatusEmulationType m_emulation;
        private bool m_emulationSpecified;
        /// <summary>
        /// Display metadata for flow, ripple and both health values is stored and copied as plain
        /// strings, unlike the pressure metadata, which is computed from the configuration on every
        /// read.
        /// </summary>
        private string m_flowUnit;
        private string m_flowFormatString;
        private string m_flowInputMask;

        private string m_rippleUnit;
        private string m_rippleFormatString;
        private string m_rippleInputMask;

        private string m_healthFormatString;
        private string m_healthUnit;
        private string m_healthInputMask;

        private string m_healthBFormatString;
        private string m_healthBUnit;
        private string m_healthBInputMask;

        /// <summary>
        /// Builds a new list on each call that pairs each of the four power states with its
        /// localized resource text, in the order On, Off, StandBy, Init, for use as selectable
        /// binding values.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetPumpPowerEnumStringList()
        {
            return new List<DataBindingHelper.EnumerationValue>
                       {
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterStatusResources.Enum_PumpPower_On, PumpPowerEnum.Pump_On),
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterStatusResources.Enum_PumpPower_Off, PumpPowerEnum.Pump_Off),
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterStatusResources.Enum_PumpPower_StandBy, PumpPowerEnum.Pump_Standby),
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterStatusResources.Enum_PumpPower_Init, PumpPowerEnum.Pump_Init)
                       };
        }

        /// <summary>
        /// The writable inner list is exposed as SolventComposition, while IPumpStatus callers get
        /// only the read-only wrapper; both views show the same elements.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement> m_solventComposition =
            new BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement>();

        private readonly BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings> m_bottleFillings =
            new BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings>();

        /// <summary>
        /// There is no setter and the field is readonly, so the copy and serializer paths rebuild
        /// this same list object instead of swapping in a new one, and bindings to it stay
        /// attached.
        /// </summary>
        public System.ComponentModel.BindingList<StatusSolventElementType> SolventComposition
        {
            get { return m_solventComposition.InnerList; }
        }

        IReadOnlyBindingList<IStatusSolventElement> IPumpStatus.SolventComposition
        {
            get { return m_solventComposition; }
        }

        public double Flow
        {
            get { return m_flow; }
            set
            {
                // Comparison is exact: any differing double, however small, is stored and
                // announced, and assigning the current value raises nothing.
                if (m_flow != value)
                {
                    m_flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        public double Pressure
        {
            get { return m_pressure; }
            set
            {
                if (m_pressure != value)
                {
                    m_pressure = value;
                    // Raising "Pressure" also raises "Pressure_DisplayValue" through the
                    // OnPropertyChanged override.
                    OnPropertyChanged("Pressure");
                }
            }
        }

        public double MaxPressureMethodLimit
        {
            get { return m_maxPressureMethodLimit; }
            set
            {
                if (m_maxPressureMethodLimit != value)
                {
                    m_maxPressureMethodLimit = value;
                    // The override also raises "MaxPressureMethodLimit_DisplayValue" after this
                    // notification.
                    OnPropertyChanged("MaxPressureMethodLimit");
                }
            }
        }

        public double MaxPressureSystemLimit
        {
            get { return m_maxPressureSystemLimit; }
            set
            {
                if (m_maxPressureSystemLimit != value)
                {
                    m_maxPressureSystemLimit = value;
                    // The override also raises "MaxPressureSystemLimit_DisplayValue" after this
                    // notification.
                    OnPropertyChanged("MaxPressureSystemLimit");
                }
            }
        }

        public double Ripple
        {
            get { return m_ripple; }
            set
            {
                if (m_ripple != value)
                {
                    m_ripple = value;
                    OnPropertyChanged("Ripple");
                }
            }
        }

        public bool RippleSpecified
        {
            get
            {
                // Computed on each read: true only when the pump configuration reports that
                // health-actual is not supported with the current firmware. No handler in this
                // class announces a change of this flag; OnCopyToSerializer writes it beside
                // Ripple.
                return !((PumpValveClusterConfig)Root.Configuration).PumpConfig.SupportsHealthActualWithCurrentFW;
            }
        }

        public PumpPowerEnum PumpPower
        {
            get { return m_pumpPower; }
            set
            {
                if (m_pumpPower != value)
                {
                    m_pumpPower = value;
                    OnPropertyChanged("PumpPower");
                }
            }
        }

        public System.ComponentModel.BindingList<BottleFillingsType> BottleFillings
        {
            get { return m_bottleFillings.InnerList; }
        }

        IReadOnlyBindingList<IBottleFillings> IPumpStatus.BottleFillings
        {
            get
            {
                return m_bottleFillings;
            }
        }

        public bool WasteBottleFillingSpecified
        {
            get
            {
                // Read from the root configuration's capabilities on every access; the
                // capabilities handler announces it when IsWasteBottleFillingSupported changes,
                // and it gates how the waste bottle object is read and written.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
            }
        }

        public WasteBottleFillingType WasteBottleFilling
        {
            // Only the reference is read-only; the nested object's own values change in place
            // through CopyFrom and FromSerObject.
            get { return m_wasteBottleFilling; }
        }

        IWasteBottleFilling IPumpStatus.WasteBottleFilling
        {
            get { return WasteBottleFilling; }
        }

        public bool IsExtendedPurgingExecuting
        {
            get { return m_isExtendedPurgingExecuting; }
            set
            {
                if(m_isExtendedPurgingExecuting != value)
                {
                    m_isExtendedPurgingExecuting = value;
                    OnPropertyChanged("IsExtendedPurgingExecuting");
                }
            }
        }

        public bool IsExtendedPurgingExecutingSpecified
        {
            get
            {
                // Computed from IsExtendedPurgingSupported and announced by the capabilities
                // handler when that capability changes; it decides whether the serializer read
                // takes the incoming value in the infrastructure case.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsExtendedPurgingSupported;
            }
        }

        public bool IsPrimingExecuting
        {
            get { return m_isPrimingExecuting; }
            set
            {
                if (m_isPrimingExecuting != value)
                {
                    m_isPrimingExecuting = value;
                    OnPropertyChanged("IsPrimingExecuting");
                }
            }
        }

        public bool IsPrimingExecutingSpecified
        {
            get
            {
                // Computed from IsPrimingSupported and announced when that capability changes;
                // also sent as the serializer's specified flag.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsPrimingSupported;
            }
        }

        public bool IsConditioningExecuting
        {
            get { return m_isConditioningExecuting; }
            set
            {
                if (m_isConditioningExecuting != value)
                {
                    m_isConditioningExecuting = value;
                    OnPropertyChanged("IsConditioningExecuting");
                }
            }
        }

        public bool IsConditioningExecutingSpecified
        {
            get
            {
                // Computed from IsConditioningSupported and announced when that capability
                // changes.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsConditioningSupported;
            }
        }

        public bool IsFilterBackFlushExecuting
        {
            get
            {
                return m_isFilterBackFlushExecuting;
            }
            set
            {
                if (m_isFilterBackFlushExecuting != value)
                {
                    m_isFilterBackFlushExecuting = value;
                    OnPropertyChanged("IsFilterBackFlushExecuting");
                }
            }
        }

        public bool IsFilterBackFlushExecutingSpecified
        {
            get
            {
                // Computed from IsFilterBackFlushSupported; the capabilities handler has no case
                // for that name, so no change of this flag is announced from here.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsFilterBackFlushSupported;
            }
        }

        public MixerTypeEnum MixerType
        {
            get { return m_mixerType; }
            set
            {
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    OnPropertyChanged("MixerType");
                }
            }
        }

        public bool MixerTypeSpecified
        {
            get
            {
                // Computed from IsMixerTagSupported; re-announced whenever the configuration's
                // SupportedMixerTypes list changes in any way.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsMixerTagSupported;
            }
        }

        public string MixerName
        {
            get { return m_mixerName; }
            set
            {
                if (m_mixerName != value)
                {
                    m_mixerName = value;
                    OnPropertyChanged("MixerName");
                }
            }
        }

        public bool MixerNameSpecified
        {
            // Stored, unlike MixerTypeSpecified; the serializer read sets it to true exactly when
            // the incoming mixer name is non-null, and the mixer-type list handler also raises its
            // name.
            get { return m_mixerNameSpecified; }
            set
            {
                if (m_mixerNameSpecified != value)
                {
                    m_mixerNameSpecified = value;
                    OnPropertyChanged("MixerNameSpecified");
                }
            }
        }

        public string ValvePosition
        {
            get { return m_valvePosition; }
            set
            {
                if (m_valvePosition != value)
                {
                    m_valvePosition = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }

        public bool ValvePositionSpecified
        {
            // Stored flag; the serializer read sets it to true exactly when the incoming valve
            // position is non-null, and the write passes it with the value to ToSerString.
            get { return m_valvePositionSpecified; }
            set
            {
                if (m_valvePositionSpecified != value)
                {
                    m_valvePositionSpecified = value;
                    OnPropertyChanged("ValvePositionSpecified");
                }
            }
        }

        public double Health
        {
            get { return m_health; }
            set
            {
                if (m_health != value)
                {
                    m_health = value;
                    OnPropertyChanged("Health");
                }
            }
        }

        public bool HealthSpecified
        {
            // Stored flag copied straight from the serializer's HealthSpecified, not derived from
            // any capability.
            get { return m_healthSpecified; }
            set
            {
                if (m_healthSpecified != value)
                {
                    m_healthSpecified = value;
                    OnPropertyChanged("HealthSpecified");
                }
            }
        }

        public double HealthB
        {
            get { return m_healthB; }
            set
            {
                if (m_healthB != value)
                {
                    m_healthB = value;
                    OnPropertyChanged("HealthB");
                }
            }
        }

        public bool HealthBSpecified
        {
            // Stored flag copied straight from the serializer's HealthBSpecified, independent of
            // HealthSpecified.
            get { return m_healthBSpecified; }
            set
            {
                if (m_healthBSpecified != value)
                {
                    m_healthBSpecified = value;
                    OnPropertyChanged("HealthBSpecified");
                }
            }
        }

        public string MaxPressureLimitedBy
        {
            get { return m_maxPressureLimitedBy; }
            set
            {
                if (m_maxPressureLimitedBy != value)
                {
                    m_maxPressureLimitedBy = value;
                    OnPropertyChanged("MaxPressureLimitedBy");
                }
            }
        }

        public bool MaxPressureLimitedBySpecified
        {
            get
            {
                // Computed from IsOperatingPressureControlSupported; it gates both the
                // infrastructure read of MaxPressureLimitedBy and the string handed to the
                // serializer on write.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsOperatingPressureControlSupported;
            }
        }

        public StatusEmulationType Emulation
        {
            // Only the reference is fixed; the emulation values inside change in place.
            get { return m_emulation; }
        }

        IStatusEmulationType IPumpStatus.Emulation
        {
            get { return m_emulation; }
        }

        public bool EmulationSpecified
        {
            get
            {
                // Stored flag; after a serializer read it is true only if the incoming emulation
                // object was non-null, and it decides whether emulation is written back.
                return m_emulationSpecified;
            }
            set
            {
                if(m_emulationSpecified != value)
                {
                    m_emulationSpecified = value;
                    OnPropertyChanged("EmulationSpecified");
                }
            }
        }

        /// <summary>
        /// Flow, ripple and pressure metadata are excluded from reports and limit checks through
        /// these two attributes.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnit; }
            set
            {
                if (m_flowUnit != value)
                {
                    m_flowUnit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatString; }
            set
            {
                if (m_flowFormatString != value)
                {
                    m_flowFormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMask; }
            set
            {
                if (m_flowInputMask != value)
                {
                    m_flowInputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            get
            {
                // Derived from the configuration on every read, so it follows the configured
                // pressure unit without any stored state.
                return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig)Root.Configuration);
            }
            // Assignments are discarded, so the copy in OnCopyFrom has no effect and raises no
            // change notification.
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            get
            {
                // The property name "Pressure" is passed as a string and must match the real
                // property name.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this,
                    "Pressure", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this,
                    "Pressure", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Pressure_DisplayValue
        {
            get
            {
                // Converts the stored standard value to the configured unit on each read.
                return ConversionHelper.PressureStandardToConfiguredUnit(
                    Pressure,
                    (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // Writes convert back to the standard unit and go through the Pressure setter, so
                // a write that converts to the current value raises nothing, while a real change
                // raises "Pressure" and then "Pressure_DisplayValue".
                Pressure = ConversionHelper.PressureConfiguredUnitToStandard(
                    value,
                    (PumpValveClusterConfig)Root.Configuration);
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_Unit
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnit(
                    (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_FormatString
        {
            get
            {
                // Same derivation as the pressure format, keyed by the system limit's property
                // name.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this,
                    "MaxPressureSystemLimit", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this,
                    "MaxPressureSystemLimit", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double MaxPressureSystemLimit_DisplayValue
        {
            get
            {
                // Converts the stored system limit from the standard unit to the configured unit.
                return ConversionHelper.PressureStandardToConfiguredUnit(
                    MaxPressureSystemLimit,
                    (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // Goes through the MaxPressureSystemLimit setter, which raises the display
                // notification through the override.
                MaxPressureSystemLimit = ConversionHelper.PressureConfiguredUnitToStandard(
                    value,
                    (PumpValveClusterConfig)Root.Configuration);
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_Unit
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnit(
                    (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_FormatString
        {
            get
            {
                // Keyed by the method limit's property name, which must match the real property
                // name.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this,
                    "MaxPressureMethodLimit", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this,
                    "MaxPressureMethodLimit", (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // intentionally empty because the carrier does not remember the unit
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double MaxPressureMethodLimit_DisplayValue
        {
            get
            {
                // Converts the stored method limit from the standard unit to the configured unit.
                return ConversionHelper.PressureStandardToConfiguredUnit(
                    MaxPressureMethodLimit,
                    (PumpValveClusterConfig)Root.Configuration);
            }
            set
            {
                // Goes through the MaxPressureMethodLimit setter, which raises the display
                // notification through the override.
                MaxPressureMethodLimit = ConversionHelper.PressureConfiguredUnitToStandard(
                    value,
                    (PumpValveClusterConfig)Root.Configuration);
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Ripple_Unit
        {
            // Unlike the pressure metadata, ripple metadata is stored here and carried over by
            // OnCopyFrom.
            get { return m_rippleUnit; }
            set
            {
                if (m_rippleUnit != value)
                {
                    m_rippleUnit = value;
                    OnPropertyChanged("Ripple_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Ripple_FormatString
        {
            get { return m_rippleFormatString; }
            set
            {
                if (m_rippleFormatString != value)
                {
                    m_rippleFormatString = value;
                    OnPropertyChanged("Ripple_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Ripple_InputMask
        {
            get { return m_rippleInputMask; }
            set
            {
                if (m_rippleInputMask != value)
                {
                    m_rippleInputMask = value;
                    OnPropertyChanged("Ripple_InputMask");
                }
            }
        }

        /// <summary>
        /// Health and HealthB metadata carry none of the report or limit-check attributes that the
        /// flow, ripple and pressure metadata carry; they are plain stored strings.
        /// </summary>
        public string Health_FormatString
        {
            get { return m_healthFormatString; }
            set
            {
                if (m_healthFormatString != value)
                {
                    m_healthFormatString = value;
                    OnPropertyChanged("Health_FormatString");
                }
            }
        }

        public string Health_Unit
        {
            get { return m_healthUnit; }
            set
            {
                if (m_healthUnit != value)
                {
                    m_healthUnit = value;
                    OnPropertyChanged("Health_Unit");
                }
            }
        }

        public string Health_InputMask
        {
            get { return m_healthInputMask; }
            set
            {
                if (m_healthInputMask != value)
                {
                    m_healthInputMask = value;
                    OnPropertyChanged("Health_InputMask");
                }
            }
        }

        public string HealthB_FormatString
        {
            get { return m_healthBFormatString; }
            set
            {
                if (m_healthBFormatString != value)
                {
                    m_healthBFormatString = value;
                    OnPropertyChanged("HealthB_FormatString");
                }
            }
        }

        public string HealthB_Unit
        {
            get { return m_healthBUnit; }
            set
            {
                if (m_healthBUnit != value)
                {
                    m_healthBUnit = value;
                    OnPropertyChanged("HealthB_Unit");
                }
            }
        }

        public string HealthB_InputMask
        {
            get { return m_healthBInputMask; }
            set
            {
                if (m_healthBInputMask != value)
                {
                    m_healthBInputMask = value;
                    OnPropertyChanged("HealthB_InputMask");
                }
            }
        }

        /// <summary>
        /// create a PumpStatus using the infrastucture data and using the default data from the
        /// provided PumpConfig.
        /// </summary>
        /// <param name="configuration">configuration data to use</param>
        public PumpValveClusterStatus(PumpValveClusterConfig configuration)
            : base(configuration)
        {
            // The nested objects must exist before they are registered with the base class;
            // afterwards both handlers are attached to the root configuration so that capability
            // and mixer-type changes raise the computed flag notifications.
            m_wasteBottleFilling = new WasteBottleFillingType(this);
            m_emulation = new StatusEmulationType(this);

            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObjectList(m_bottleFillings);
            RegisterNestedObject(m_wasteBottleFilling);
            RegisterNestedObject(m_emulation);

            ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
            ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += SupportedMixerTypes_ListChanged;

        }

        /// <summary>
        /// create a PumpStatus using the infrastucture data and using the provided
        /// default model data.
        /// </summary>
        /// <param name="configuration">configuration data to use</param>
        /// <param name="defaultData">default model data to use</param>
        public PumpValveClusterStatus(PumpValveClusterConfig configuration, PumpValveClusterStatus defaultData)
            : base(configuration, defaultData)
        {
            // defaultData is dereferenced here, so it must not be null; the nested objects start
            // from its nested objects, and registration and subscriptions follow the same order as
            // in the other constructor.
            m_wasteBottleFilling = new WasteBottleFillingType(this, defaultData.WasteBottleFilling);
            m_emulation = new StatusEmulationType(this, defaultData.Emulation);

            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObjectList(m_bottleFillings);
            RegisterNestedObject(m_wasteBottleFilling);
            RegisterNestedObject(m_emulation);

            ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
            ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += SupportedMixerTypes_ListChanged;
        }

        #region Serializer Support

        private static PumpPowerEnum MapPumpPower(Serializer.PumpPowerEnum src)
        {
            // Maps the serializer's power enum one to one onto the business enum for the four
            // known states.
            switch (src)
            {
                case Serializer.PumpPowerEnum.Pump_Off:
                    return PumpPowerEnum.Pump_Off;
                case Serializer.PumpPowerEnum.Pump_On:
                    return PumpPowerEnum.Pump_On;
                case Serializer.PumpPowerEnum.Pump_Standby:
                    return PumpPowerEnum.Pump_Standby;
                case Serializer.PumpPowerEnum.Pump_Init:
                    return PumpPowerEnum.Pump_Init;
                default:
                    // Any other value, such as an integer cast to the enum outside the four
                    // states, throws an ArgumentException that names the value.
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        private static Serializer.PumpPowerEnum MapPumpPower(PumpPowerEnum src)
        {
            // Reverse mapping used by OnCopyToSerializer, with the same four cases.
            switch (src)
            {
                case PumpPowerEnum.Pump_Off:
                    return Serializer.PumpPowerEnum.Pump_Off;
                case PumpPowerEnum.Pump_On:
                    return Serializer.PumpPowerEnum.Pump_On;
                case PumpPowerEnum.Pump_Standby:
                    return Serializer.PumpPowerEnum.Pump_Standby;
                case PumpPowerEnum.Pump_Init:
                    return Serializer.PumpPowerEnum.Pump_Init;
                default:
                    // An unmapped PumpPower value throws here, so adding a power state requires
                    // extending both mappings and the string list.
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes first so listeners see the raw value change before the
            // dependent display value.
            base.OnPropertyChanged(propertyName);

            // Example: Pressure going from 100 to 150 raises "Pressure", then
            // "Pressure_DisplayValue"; the nested call hits no case here and ends. Only these
            // three raw pressure names chain to a display name.
            switch (propertyName)
            {
                case "Pressure":
                    OnPropertyChanged("Pressure_DisplayValue");
                    break;
                case "MaxPressureSystemLimit":
                    OnPropertyChanged("MaxPressureSystemLimit_DisplayValue");
                    break;
                case "MaxPressureMethodLimit":
                    OnPropertyChanged("MaxPressureMethodLimit_DisplayValue");
                    break;
            }
        }

        /// <summary>
        /// return the specific SolventElement requested by "pumpChannel parameter"
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public IStatusSolventElement GetSolventElement(int pumpChannel)
        {
            // Linear scan over the writable list: with duplicate channels the first match wins,
            // and an empty list always leads to the exception below.
            foreach (StatusSolventElementType solventElement in SolventComposition)
            {
                if (solventElement.PumpChannel == pumpChannel)
                {
                    return solventElement;
                }
            }

            throw new ArgumentException(string.Format("Requested PumpChannel {0} does not exist in SolventCompositionList", pumpChannel));
        }

        /// <summary>
        /// return the specific BottleFillingEnement requested by the "pumpChannel parameter"
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public IBottleFillings GetBottleFillingElement(int pumpChannel)
        {
            // Resolves the solvent first, so an unknown channel throws the solvent-list exception
            // before the bottle list is searched.
            IStatusSolventElement solvent = GetSolventElement(pumpChannel);
            foreach (BottleFillingsType bottleFillings in BottleFillings)
            {
                // An entry matches only if channel, valve position and internal SSV position all
                // agree with that channel's solvent; an entry for the same channel at another
                // valve position is skipped.
                if (pumpChannel == bottleFillings.PumpChannel && solvent.ValvePosition == bottleFillings.ValvePosition && solvent.InternalSSVPosition == bottleFillings.InternalSSVPosition)
                {
                    return bottleFillings;
                }
            }

            throw new ArgumentException(string.Format("Did not found a bottle fillings element for the requested pumpChannel {0}", pumpChannel));
        }

        /// <summary>A hook method that is called when any supported mixer type was added or removed. </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs"/> instance containing the event data.</param>
        private void SupportedMixerTypes_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Raised for every kind of list change, whether an item is added, removed or changed.
            OnPropertyChanged("MixerTypeSpecified");
            OnPropertyChanged("MixerNameSpecified");
        }

        /// <summary>
        /// Called when a property changed occurs at any SupportedPumpCapabilities property.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void SupportedPumpCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these four capability names map to flags; other capability changes, including
            // filter back flush and operating pressure control, raise nothing here.
            switch (e.PropertyName)
            {
                case "IsExtendedPurgingSupported":
                    OnPropertyChanged("IsExtendedPurgingExecutingSpecified");
                    break;

                case "IsPrimingSupported":
                    OnPropertyChanged("IsPrimingExecutingSpecified");
                    break;

                case "IsConditioningSupported":
                    OnPropertyChanged("IsConditioningExecutingSpecified");
                    break;

                case "IsWasteBottleFillingSupported":
                    OnPropertyChanged("WasteBottleFillingSpecified");
                    break;

            }
        }

        /// <summary>
        /// Creates a serializer object
        /// </summary>
        /// <returns>
        /// returns an empty serializer object
        /// </returns>
        protected override object CreateSerializerObject()
        {
            // Returns a fresh serializer object of the generated status type; OnCopyToSerializer
            // casts its argument to this same type.
            return new Serializer.PumpValveClusterStatus();
        }

        /// <summary>
        /// create new an instance of a BottleFillingsType.
        /// To be used together with list helper methods.
        /// </summary>
        /// <param name="type">ignored</param>
        /// <param name="index">index in Default lists; only used in non infrastructure cases</param>
        /// <returns>the new bottle fillings element</returns>
        private BottleFillingsType CreateBottleFilling(Type type, int index)
        {
            // Factory for ListHelper; the type argument is ignored. With infrastructure data the
            // element has only the root as parent, otherwise it is built from Default's entry at
            // the same index.
            if (ContainsInfrastructureData)
            {
                return new BottleFillingsType((PumpValveClusterStatus)Root);
            }
            else
            {
                // Default's list must hold an entry at this index: if it is called with index 2
                // while Default holds two entries, the BindingList indexer throws
                // ArgumentOutOfRangeException.
                return new BottleFillingsType((PumpValveClusterStatus)Root, ((PumpValveClusterStatus)Default).BottleFillings[index]);
            }
        }

        /// <summary>
        /// create new an instance of a StatusSolventElementType.
        /// To be used together with list helper methods.
        /// </summary>
        /// <param name="type">ignored</param>
        /// <param name="index">index in Default lists; only used in non infrastructure cases</param>
        /// <returns>the new status solvent element</returns>
        private StatusSolventElementType CreateSolventElement(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new StatusSolventElementType((PumpValveClusterStatus)Root);
            }
            else
            {
                // Same rule as for bottle fillings: outside the infrastructure case Default's
                // solvent list must reach this index.
                return new StatusSolventElementType((PumpValveClusterStatus)Root, ((PumpValveClusterStatus)Default).SolventComposition[index]);
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first; the cast below throws InvalidCastException if the source
            // is of another status type.
            base.OnCopyFrom(src);

            var srcObj = (PumpValveClusterStatus)src;

            // The list is rebuilt through the factory, so element construction follows the
            // infrastructure or default rule of this object, not of the source.
            ListHelper.CopyFrom(BottleFillings, srcObj.BottleFillings, CreateBottleFilling);

            Flow = srcObj.Flow;
            Pressure = srcObj.Pressure;
            MaxPressureSystemLimit = srcObj.MaxPressureSystemLimit;
            MaxPressureMethodLimit = srcObj.MaxPressureMethodLimit;
            PumpPower = srcObj.PumpPower;
            Ripple = srcObj.Ripple;
            ListHelper.CopyFrom(SolventComposition, srcObj.SolventComposition, CreateSolventElement);
            // Nested objects are copied in place, keeping the registered instances.
            WasteBottleFilling.CopyFrom(srcObj.WasteBottleFilling);
            IsExtendedPurgingExecuting = srcObj.IsExtendedPurgingExecuting;
            IsPrimingExecuting = srcObj.IsPrimingExecuting;
            IsConditioningExecuting = srcObj.IsConditioningExecuting;
            IsFilterBackFlushExecuting = srcObj.IsFilterBackFlushExecuting;
            MixerType = srcObj.MixerType;
            MixerName = srcObj.MixerName;
            MixerNameSpecified = srcObj.MixerNameSpecified;
            // Here and for both health values the flag is assigned before its value, so when the
            // value change is raised the flag already holds the source's state.
            ValvePositionSpecified = srcObj.ValvePositionSpecified;
            ValvePosition = srcObj.ValvePosition;
            HealthSpecified = srcObj.HealthSpecified;
            Health = srcObj.Health;
            HealthBSpecified = srcObj.HealthBSpecified;
            HealthB = srcObj.HealthB;
            MaxPressureLimitedBy = srcObj.MaxPressureLimitedBy;
            Emulation.CopyFrom(srcObj.Emulation);
            EmulationSpecified = srcObj.EmulationSpecified;

            Flow_FormatString = srcObj.Flow_FormatString;
            Flow_InputMask = srcObj.Flow_InputMask;
            Flow_Unit = srcObj.Flow_Unit;

            // These three assignments reach empty setters; the pressure metadata keeps reflecting
            // this object's own configuration.
            Pressure_FormatString = srcObj.Pressure_FormatString;
            Pressure_InputMask = srcObj.Pressure_InputMask;
            Pressure_Unit = srcObj.Pressure_Unit;

            MaxPressureSystemLimit_FormatString = srcObj.MaxPressureSystemLimit_FormatString;
            MaxPressureSystemLimit_InputMask = srcObj.MaxPressureSystemLimit_InputMask;
            MaxPressureSystemLimit_Unit = srcObj.MaxPressureSystemLimit_Unit;

            MaxPressureMethodLimit_FormatString = srcObj.MaxPressureMethodLimit_FormatString;
            MaxPressureMethodLimit_InputMask = srcObj.MaxPressureMethodLimit_InputMask;
            MaxPressureMethodLimit_Unit = srcObj.MaxPressureMethodLimit_Unit;

            Ripple_FormatString = srcObj.Ripple_FormatString;
            Ripple_InputMask = srcObj.Ripple_InputMask;
            // Ripple, health and HealthB metadata are stored strings and do carry the source's
            // values.
            Ripple_Unit = srcObj.Ripple_Unit;

            Health_FormatString = srcObj.Health_FormatString;
            Health_InputMask = srcObj.Health_InputMask;
            Health_Unit = srcObj.Health_Unit;

            HealthB_FormatString = srcObj.HealthB_FormatString;
            HealthB_InputMask = srcObj.HealthB_InputMask;
            HealthB_Unit = srcObj.HealthB_Unit;

        }

        /// <summary>
        /// load the class from the given serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base data first; the cast throws if the argument is not the generated status
            // serializer type.
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpValveClusterStatus ser = (Serializer.PumpValveClusterStatus)serObj;

            // copy static data, there is no default injection because settings do not exist as default data
            ListHelper.CopyFromSerializer(BottleFillings, ser.BottleFillings, CreateBottleFilling);
            // Plain measured values are taken from the serializer through FromSerDouble without
            // any fallback to Default.
            Flow = FromSerDouble(ser.Flow);
            Pressure = FromSerDouble(ser.Pressure);
            MaxPressureMethodLimit = FromSerDouble(ser.MaxPressureMethodLimit);
            MaxPressureSystemLimit = FromSerDouble(ser.MaxPressureSystemLimit);
            // MapPumpPower converts before FromSerEnum runs, so an unmapped serializer value
            // throws here and stops the rest of the read.
            PumpPower = FromSerEnum<PumpPowerEnum>(MapPumpPower(ser.PumpPower));
            Ripple = FromSerDouble(ser.Ripple);
            ListHelper.CopyFromSerializer(SolventComposition, ser.SolventComposition, CreateSolventElement);

            //ValvePositionSpecified has no serializer counterpart
            MixerName = ser.MixerName;
            // Example: a null incoming mixer name leaves MixerName null and MixerNameSpecified
            // false; any non-null name, even an empty one, sets the flag to true.
            MixerNameSpecified = ser.MixerName != null;
            // The flag is set before the value, following the same order as OnCopyFrom.
            ValvePositionSpecified = ser.ValvePosition != null;
            ValvePosition = ser.ValvePosition;
            HealthSpecified = ser.HealthSpecified;
            Health = ser.Health;
            HealthBSpecified = ser.HealthBSpecified;
            HealthB = ser.HealthB;
            // A missing emulation object clears the flag and skips the read, so the nested
            // emulation keeps its previous values.
            EmulationSpecified = ser.Emulation != null;
            if (EmulationSpecified)
            {
                FromSerObject(Emulation, ser.Emulation);
            }

            // Infrastructure data takes each capability-dependent value only when the
            // configuration currently supports it; otherwise the current value is left unchanged.
            if (ContainsInfrastructureData)
            {
                // copy "full features" data, because in this case application listens on some DeviceEvents, which
                // we must not use... ;)
                if (WasteBottleFillingSpecified)
                {
                    FromSerObject(WasteBottleFilling, ser.WasteBottleFilling);
                }
                if (IsPrimingExecutingSpecified)
                {
                    // Example: with IsPrimingSupported false, IsPrimingExecuting keeps its
                    // previous value whatever the serializer holds.
                    IsPrimingExecuting = FromSerBool(ser.IsPrimingExecuting, ser.IsPrimingExecutingSpecified);
                }
                if (IsExtendedPurgingExecutingSpecified)
                {
                    IsExtendedPurgingExecuting = FromSerBool(ser.IsExtendedPurgingExecuting, ser.IsExtendedPurgingExecutingSpecified);
                }
                if (IsConditioningExecutingSpecified)
                {
                    IsConditioningExecuting = FromSerBool(ser.IsConditioningExecuting, ser.IsConditioningExecutingSpecified);
                }
                if (IsFilterBackFlushExecutingSpecified)
                {
                    IsFilterBackFlushExecuting = FromSerBool(ser.IsFilterBackFlushExecuting, ser.IsFilterBackFlushExecutingSpecified);
                }
                if (MixerTypeSpecified)
                {
                    // Helper.MapMixerType converts the serializer's mixer enum before the generic
                    // enum reader runs.
                    MixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(ser.MixerType), ser.MixerTypeSpecified);
                }
                if (MaxPressureLimitedBySpecified)
                {
                    // Read only when operating pressure control is supported; otherwise the
                    // current string stays.
                    MaxPressureLimitedBy = FromSerString(ser.MaxPressureLimitedBy);
                }
            }
            else
            {
                // Outside the infrastructure case every value goes through a helper that also
                // receives Default's value and the current capability flag, so Default must be a
                // PumpValveClusterStatus.
                FromSerObject(WasteBottleFilling, ser.WasteBottleFilling, ((PumpValveClusterStatus)Default).WasteBottleFilling, WasteBottleFillingSpecified);
                IsPrimingExecuting = FromSerBool(ser.IsPrimingExecuting, ser.IsPrimingExecutingSpecified, ((PumpValveClusterStatus)Default).IsPrimingExecuting, IsPrimingExecutingSpecified);
                IsExtendedPurgingExecuting = FromSerBool(ser.IsExtendedPurgingExecuting, ser.IsExtendedPurgingExecutingSpecified, ((PumpValveClusterStatus)Default).IsExtendedPurgingExecuting, IsExtendedPurgingExecutingSpecified);
                IsConditioningExecuting = FromSerBool(ser.IsConditioningExecuting, ser.IsConditioningExecutingSpecified, ((PumpValveClusterStatus)Default).IsConditioningExecuting, IsConditioningExecutingSpecified);
                IsFilterBackFlushExecuting = FromSerBool(ser.IsFilterBackFlushExecuting, ser.IsFilterBackFlushExecutingSpecified, ((PumpValveClusterStatus)Default).IsFilterBackFlushExecuting, IsFilterBackFlushExecutingSpecified);
                MixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(ser.MixerType), ser.MixerTypeSpecified, ((PumpValveClusterStatus)Default).MixerType, MixerTypeSpecified);
                // MaxPressureLimitedBy gets Default's string and the capability flag but no
                // serializer specified flag, since it is a reference value.
                MaxPressureLimitedBy = FromSerString(ser.MaxPressureLimitedBy, ((PumpValveClusterStatus)Default).MaxPressureLimitedBy, MaxPressureLimitedBySpecified);
            }
        }

        /// <summary>
        /// save the class to the given serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base data first; the argument must be the generated status serializer type or the
            // cast throws.
            base.OnCopyToSerializer(serObj);

            Serializer.PumpValveClusterStatus ser = (Serializer.PumpValveClusterStatus)serObj;

            // copy static data
            ser.BottleFillings = ListHelper.CopyToSerializer<BottleFillingsType, Serializer.BottleFillingsType>(BottleFillings, true);
            ser.Flow = Flow;
            ser.Pressure = Pressure;
            ser.MaxPressureMethodLimit = MaxPressureMethodLimit;
            ser.MaxPressureSystemLimit = MaxPressureSystemLimit;
            ser.PumpPower = MapPumpPower(PumpPower);
            ser.Ripple = Ripple;
            // The computed ripple flag travels with the value so readers can tell whether Ripple
            // applies.
            ser.RippleSpecified = RippleSpecified;
            ser.SolventComposition = ListHelper.CopyToSerializer<StatusSolventElementType, Serializer.StatusSolventElementType>(SolventComposition, true);

            // copy full features data; all elements are specified, because application
            // will use them in any case...
            ser.WasteBottleFilling = ToSerObject<Serializer.WasteBottleFillingType>(WasteBottleFilling, WasteBottleFillingSpecified);
            ser.IsPrimingExecuting = IsPrimingExecuting;
            ser.IsPrimingExecutingSpecified = IsPrimingExecutingSpecified;
            ser.IsExtendedPurgingExecuting = IsExtendedPurgingExecuting;
            ser.IsExtendedPurgingExecutingSpecified = IsExtendedPurgingExecutingSpecified;
            ser.IsConditioningExecuting = IsConditioningExecuting;
            ser.IsConditioningExecutingSpecified = IsConditioningExecutingSpecified;
            ser.IsFilterBackFlushExecuting = IsFilterBackFlushExecuting;
            ser.IsFilterBackFlushExecutingSpecified = IsFilterBackFlushExecutingSpecified;
            // The mixer type is mapped even when unsupported, so MapMixerType must accept whatever
            // value is held.
            ser.MixerType = Helper.MapMixerType(MixerType);
            ser.MixerTypeSpecified = MixerTypeSpecified;
            // Mixer name, valve position and limit string are passed with their flags to
            // ToSerString; on read, a non-null string sets the flag again.
            ser.MixerName = ToSerString(MixerName, MixerNameSpecified);
            ser.ValvePosition = ToSerString(ValvePosition, ValvePositionSpecified);
            ser.HealthSpecified = HealthSpecified;
            // Health values are always written, and their stored flags tell readers whether they
            // apply.
            ser.Health = Health;
            ser.HealthBSpecified = HealthBSpecified;
            ser.HealthB = HealthB;
            ser.MaxPressureLimitedBy = ToSerString(MaxPressureLimitedBy, MaxPressureLimitedBySpecified);
            // Emulation is written with its stored flag, the same flag the serializer read derives
            // from the emulation object's presence.
            ser.Emulation = ToSerObject<Serializer.EmulationType>(Emulation, EmulationSpecified);


        }

        #endregion
    }
}
