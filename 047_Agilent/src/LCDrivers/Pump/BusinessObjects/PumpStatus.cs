/*
 * Holds a pump's live status as a bindable business object. Most stored values raise a change
 * notification only when the new value differs from the old one, while many of the *Specified
 * flags are not stored at all and are read from the pump's device capabilities in the
 * configuration each time. Flow and primary flow go through two helper objects, and the pressure
 * values are converted to the configured pressure unit when read or written. The constructors
 * create and register the nested status objects and lists, and then subscribe to configuration and
 * capability events. Data enters from another PumpStatus or from a serializer object, and leaves
 * to a serializer object, with enum values mapped between the serializer's enum types and this
 * namespace's.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.BusinessObjectCatalog;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// For SolventComposition, BottleFillings and the nested status objects, the explicit
    /// IPumpStatus members return the same underlying objects as the public members. They only
    /// narrow the type to a read-only list or an interface, so a change made through either side is
    /// seen by the other.
    /// </summary>
    public sealed class PumpStatus : LCStatusBaseType, IPumpStatus
    {
        /// <summary>
        /// Pressure and the two limit fields hold values in the unit that ConversionHelper treats
        /// as standard. The matching *_DisplayValue properties convert them to the configured unit
        /// on every read and back on every write.
        /// </summary>
        private double pressureField;
        private double maxPressureMethodLimitField;
        private double maxPressureSystemLimitField;
        /// <summary>
        /// Keeps the Flow value together with its unit, format string, input mask and display
        /// value. Both constructors create it with the property name "Flow", and
        /// Configuration_PropertyChanged tells it about configuration changes.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;
        /// <summary>
        /// Same role as m_flowHelper, created with the property name "PrimaryFlow" and fed by
        /// PrimaryFlow and its *_Unit, *_FormatString, *_InputMask and *_DisplayValue members.
        /// </summary>
        private FlowValueHelperMl m_primaryFlowHelper;
        private double rippleField;
        /// <summary>
        /// Unlike the capability-derived flags, this flag is stored and copied like a plain value.
        /// The same holds for the mixer name, quick mix, valve position, health and emulation
        /// flags.
        /// </summary>
        private bool rippleSpecified;
        private PumpPowerEnum pumpPowerField;
        private WasteBottleFillingType wasteBottleFillingField;
        private bool isExtendedPurgingExecutingField;
        private bool isPrimingExecutingField;
        private bool isConditioningExecutingField;
        private bool m_isFilterBackFlushExecuting;
        private MixerTypeEnum mixerTypeField;
        private string m_mixerName;
        private bool m_mixerNameSpecified;
        private bool m_isOperatingPressureFlowReductionOn;
        private string m_maxPressureLimitedBy;
        private double m_EMPVDutyCycle;
        private CapNanoPurgeStatusType m_capNanoPurgeStatus;
        private bool m_fastCompositionChangeExecuting;
        private StatusOperationModeEnum m_operationMode;
        private StatusEmulationType m_emulation;
        private bool m_emulationSpecified;
        /// <summary>
        /// Ripple, EMPV duty cycle, prep pump cluster flow and health keep their unit, format
        /// string and input mask in fields set from outside. Flow and pressure compute theirs from
        /// the helpers or from ConversionHelper instead.
        /// </summary>
        private string ripple_UnitField;
        private string ripple_FormatStringField;
        private string ripple_InputMaskField;
        private string m_EMPVDutyCycle_Unit;
        private string m_EMPVDutyCycle_FormatString;
        private string m_EMPVDutyCycle_InputMask;
        private PrepPurgeValveStatusType m_prepPurgeValveStatus;
        private string m_prepPumpClusterFlowInputMask;
        private string m_prepPumpClusterFlowFormatString;
        private string m_prepPumpClusterFlowUnit;
        private double m_prepPumpClusterFlow;
        private QuickMixStatusType m_quickMixStatus;
        private bool m_quickMixStatusSpecified;
        private string m_valvePosition;
        private bool m_valvePositionSpecified;
        private double m_health;
        private bool m_healthSpecified;
        private string m_health_FormatString;
        private string m_health_Unit;
        private string m_health_InputMask;

        /// <summary>
        /// Builds a new list on every call, with four entries in the order On, Off, StandBy, Init.
        /// Each entry pairs a localized resource text with its PumpPowerEnum value so the power
        /// state can be bound to a selection list.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPumpPowerEnumStringList()
        {
            return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>()
		    {
			    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_On, PumpPowerEnum.Pump_On),
			    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_Off, PumpPowerEnum.Pump_Off),
			    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_StandBy, PumpPowerEnum.Pump_Standby),
			    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_Init, PumpPowerEnum.Pump_Init)
		    };
        }

        /// <summary>
        /// Each wrapper keeps a writable InnerList, exposed by the public property, and presents
        /// itself as the read-only interface list. Both views therefore show the same elements.
        /// </summary>
        private BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement> solventCompositionField = new BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement>();
        private BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings> bottleFillingsField = new BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings>();

        /// <summary>
        /// Builds a status with fresh nested objects. Each nested object receives this instance as
        /// its owner and is then registered with the base class along with the two lists. Both
        /// Root.Configuration.DeviceCapability casts throw InvalidCastException when the capability
        /// object is not a PumpDeviceCapabilityType.
        /// </summary>
        public PumpStatus(PumpConfig configuration) : base(configuration)
        {

            // The nested objects must exist before the RegisterNestedObject calls below, because
            // those calls take the field values at that moment.
            this.wasteBottleFillingField = new WasteBottleFillingType(this);

            this.m_capNanoPurgeStatus = new CapNanoPurgeStatusType(this);

            this.m_emulation = new StatusEmulationType(this);

            this.m_prepPurgeValveStatus = new PrepPurgeValveStatusType(this);

            this.m_quickMixStatus = new QuickMixStatusType(this);

            // The lists start empty here and are filled later by the copy methods through the
            // CreateBottleFilling and CreateSolventElement factories.
            this.RegisterNestedObjectList(solventCompositionField);
            this.RegisterNestedObjectList(bottleFillingsField);
            RegisterNestedObject(wasteBottleFillingField);
            RegisterNestedObject(m_capNanoPurgeStatus);
            RegisterNestedObject(m_emulation);
            RegisterNestedObject(m_prepPurgeValveStatus);
            RegisterNestedObject(m_quickMixStatus);
            ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SupportedPumpCapabilities_PropertyChanged);
			((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += new ListChangedEventHandler(SupportedMixerTypes_ListChanged);

			// The helpers read Root.Configuration, so they are built after the base constructor
			// has set up the configuration. Init runs only after both helpers exist.
			this.m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
			this.m_primaryFlowHelper = new FlowValueHelperMl(Root.Configuration, this, "PrimaryFlow");
			// Hands each helper this object's OnPropertyChanged as its callback, so anything the
			// helper raises passes through the override further down.
			this.m_flowHelper.Init(OnPropertyChanged);
			this.m_primaryFlowHelper.Init(OnPropertyChanged);

			// Any configuration property change, whatever its name, now reaches both flow helpers.
			// Because the configuration holds this delegate, it keeps this status object reachable
			// for as long as the subscription lasts.
			Configuration.PropertyChanged += Configuration_PropertyChanged;
		}

		/// <summary>
		/// Same steps as the other constructor, except that each nested object is seeded from the
		/// matching nested object of defaultData. The solvent and bottle lists still start empty,
		/// so a null defaultData throws NullReferenceException on the first access.
		/// </summary>
		public PumpStatus(PumpConfig configuration, PumpStatus defaultData) : base(configuration, defaultData)
        {
			this.wasteBottleFillingField = new WasteBottleFillingType(this, defaultData.WasteBottleFilling);

            this.m_capNanoPurgeStatus = new CapNanoPurgeStatusType(this, defaultData.CapNanoPurgeStatus);

			this.m_emulation = new StatusEmulationType(this, defaultData.Emulation);

			this.m_prepPurgeValveStatus = new PrepPurgeValveStatusType(this, defaultData.PrepPurgeValveStatus);

			this.m_quickMixStatus = new QuickMixStatusType(this, defaultData.QuickMixStatus);

            this.RegisterNestedObjectList(solventCompositionField);
            this.RegisterNestedObjectList(bottleFillingsField);
            RegisterNestedObject(wasteBottleFillingField);
            RegisterNestedObject(m_capNanoPurgeStatus);
            RegisterNestedObject(m_emulation);
            RegisterNestedObject(m_prepPurgeValveStatus);
            RegisterNestedObject(m_quickMixStatus);
            ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SupportedPumpCapabilities_PropertyChanged);
			((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += new ListChangedEventHandler(SupportedMixerTypes_ListChanged);

			this.m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
			this.m_primaryFlowHelper = new FlowValueHelperMl(Root.Configuration, this, "PrimaryFlow");
			this.m_flowHelper.Init(OnPropertyChanged);
			this.m_primaryFlowHelper.Init(OnPropertyChanged);

			Configuration.PropertyChanged += Configuration_PropertyChanged;
		}

        /// <summary>
        /// Converts the serializer's power enum to this namespace's enum case by case. Any value
        /// outside the four named members, such as an integer cast to the enum, throws
        /// ArgumentException whose message contains the value.
        /// </summary>
        private static PumpPowerEnum MapPumpPower(Serializer.PumpPowerEnum src)
        {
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
                    throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// The reverse of the mapper above, used by OnCopyToSerializer. It throws ArgumentException
        /// for any value outside Pump_Off, Pump_On, Pump_Standby and Pump_Init.
        /// </summary>
        private static Serializer.PumpPowerEnum MapPumpPower(PumpPowerEnum src)
        {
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
                    throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Returns the inner binding list itself, so elements added or removed here appear at once
        /// through the IPumpStatus view.
        /// </summary>
        public BindingList<StatusSolventElementType> SolventComposition
        {
            get { return solventCompositionField.InnerList; }
        }

        IReadOnlyBindingList<IStatusSolventElement> IPumpStatus.SolventComposition
        {
            get { return solventCompositionField; }
        }

        /// <summary>
        /// Reads and writes go through m_flowHelper, so there is no field in this class for Flow,
        /// and any change detection or notification for it happens inside the helper.
        /// </summary>
        public double Flow
        {
			get { return m_flowHelper.Value; }
			set { m_flowHelper.Value = value; }
        }

        /// <summary>
        /// Compares with != on doubles, so any nonzero difference raises the notification. Writing
        /// NaN raises it every time, because NaN never equals itself. For example, setting 400 then
        /// 450 raises "Pressure" and then "Pressure_DisplayValue"; setting 450 again raises
        /// nothing.
        /// </summary>
        public double Pressure
        {
            get
            {
                return this.pressureField;
            }
            set
            {
                if (this.pressureField != value)
                {
                    this.pressureField = value;
                    OnPropertyChanged("Pressure");
                }
            }
        }

        /// <summary>
        /// Stored in the standard unit; MaxPressureMethodLimit_DisplayValue reads and writes it in
        /// the configured unit.
        /// </summary>
        public double MaxPressureMethodLimit
        {
            get
            {
                return this.maxPressureMethodLimitField;
            }
            set
            {
                if (this.maxPressureMethodLimitField != value)
                {
                    this.maxPressureMethodLimitField = value;
                    OnPropertyChanged("MaxPressureMethodLimit");
                }
            }
        }

        /// <summary>
        /// Stored in the standard unit; raising its name also raises
        /// MaxPressureSystemLimit_DisplayValue through the OnPropertyChanged override.
        /// </summary>
        public double MaxPressureSystemLimit
        {
            get
            {
                return this.maxPressureSystemLimitField;
            }
            set
            {
                if (this.maxPressureSystemLimitField != value)
                {
                    this.maxPressureSystemLimitField = value;
                    OnPropertyChanged("MaxPressureSystemLimit");
                }
            }
        }

        public double Ripple
        {
            get
            {
                return this.rippleField;
            }
            set
            {
                if (this.rippleField != value)
                {
                    this.rippleField = value;
                    OnPropertyChanged("Ripple");
                }
            }
        }

        /// <summary>
        /// OnCopyFromSerializer takes this flag straight from the serializer's RippleSpecified, and
        /// OnCopyToSerializer writes it back the same way.
        /// </summary>
        public bool RippleSpecified
        {
            get
            {
                return this.rippleSpecified;
            }
            set
            {
                if (this.rippleSpecified != value)
                {
                    this.rippleSpecified = value;
                    OnPropertyChanged("RippleSpecified");
                }
            }
        }

        /// <summary>
        /// Holds the power state in this namespace's enum. The serializer form is produced and read
        /// only through the MapPumpPower overloads.
        /// </summary>
        public PumpPowerEnum PumpPower
        {
            get
            {
                return this.pumpPowerField;
            }
            set
            {
					if (this.pumpPowerField != value)
					{
						this.pumpPowerField = value;
						OnPropertyChanged("PumpPower");
					}
					}
        }

        /// <summary>
        /// Writable inner list shared with the read-only IPumpStatus.BottleFillings view.
        /// </summary>
        public BindingList<BottleFillingsType> BottleFillings
        {
            get { return bottleFillingsField.InnerList; }
        }

        IReadOnlyBindingList<IBottleFillings> IPumpStatus.BottleFillings
        {
            get { return bottleFillingsField; }
        }

        /// <summary>
        /// Read-only and recomputed from the capability flag on every access.
        /// SupportedPumpCapabilities_PropertyChanged raises a notification for it when
        /// IsWasteBottleFillingSupported changes.
        /// </summary>
        public bool WasteBottleFillingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsWasteBottleFillingSupported; }
        }

        /// <summary>
        /// The reference never changes after construction. The copy methods update the existing
        /// object in place through CopyFrom and FromSerObject instead of replacing it.
        /// </summary>
        public WasteBottleFillingType WasteBottleFilling
        {
            get
            {
                return this.wasteBottleFillingField;
            }
        }

        IWasteBottleFilling IPumpStatus.WasteBottleFilling
        {
            get
            {
                return WasteBottleFilling;
            }
		}

        /// <summary>
        /// Stored flag. Both serializer copy paths gate or default it by
        /// IsExtendedPurgingExecutingSpecified, which comes from the device capability.
        /// </summary>
        public bool IsExtendedPurgingExecuting
        {
            get
            {
                return this.isExtendedPurgingExecutingField;
            }
            set
            {
					if (this.isExtendedPurgingExecutingField != value)
					{
						this.isExtendedPurgingExecutingField = value;
						OnPropertyChanged("IsExtendedPurgingExecuting");
					}
            }
        }

        /// <summary>
        /// Follows IsExtendedPurgingSupported on every read; the capability event handler raises a
        /// notification for this name.
        /// </summary>
        public bool IsExtendedPurgingExecutingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsExtendedPurgingSupported; }
        }

        public bool IsPrimingExecuting
        {
            get
            {
                return this.isPrimingExecutingField;
            }
            set
            {
					if (this.isPrimingExecutingField != value)
					{
						this.isPrimingExecutingField = value;
						OnPropertyChanged("IsPrimingExecuting");
					}
            }
        }

        /// <summary>
        /// Follows IsPrimingSupported on every read; the capability event handler raises a
        /// notification for this name.
        /// </summary>
        public bool IsPrimingExecutingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPrimingSupported; }
        }

        public bool IsConditioningExecuting
        {
            get
            {
                return this.isConditioningExecutingField;
            }
            set
            {
					if (this.isConditioningExecutingField != value)
					{
						this.isConditioningExecutingField = value;
						OnPropertyChanged("IsConditioningExecuting");
					}
            }
        }

        /// <summary>
        /// Computed from IsConditioningSupported on every read. The capability handler has no case
        /// for it, so no notification is raised when that capability changes.
        /// </summary>
        public bool IsConditioningExecutingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsConditioningSupported; }
        }

        public bool IsFilterBackFlushExecuting
        {
            get
            {
                return this.m_isFilterBackFlushExecuting;
            }
            set
            {
					if (this.m_isFilterBackFlushExecuting != value)
					{
						this.m_isFilterBackFlushExecuting = value;
						OnPropertyChanged("IsFilterBackFlushExecuting");
					}
            }
        }

        /// <summary>
        /// Computed from IsFilterBackFlushSupported on every read, with no notification case in the
        /// capability handler.
        /// </summary>
        public bool IsFilterBackFlushExecutingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsFilterBackFlushSupported; }
        }

        public MixerTypeEnum MixerType
        {
            get
            {
                return this.mixerTypeField;
            }
            set
            {
					if (this.mixerTypeField != value)
					{
						this.mixerTypeField = value;
						OnPropertyChanged("MixerType");
					}
            }
        }

        /// <summary>
        /// True as soon as the device reports at least one supported mixer type: an empty
        /// SupportedMixerTypes list gives false, and two entries give true.
        /// SupportedMixerTypes_ListChanged raises a notification for this name whenever that list
        /// changes.
        /// </summary>
        public bool MixerTypeSpecified
        {
			get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.Count > 0; }
        }

        public string MixerName
        {
            get
            {
                return this.m_mixerName;
            }
            set
            {
					if (this.m_mixerName != value)
					{
						this.m_mixerName = value;
						OnPropertyChanged("MixerName");
					}
            }
        }

        /// <summary>
        /// Stored flag, set by OnCopyFromSerializer from whether the serialized MixerName is
        /// non-null. OnCopyToSerializer passes it to ToSerString together with MixerName.
        /// </summary>
        public bool MixerNameSpecified
        {
            get
            {
                return this.m_mixerNameSpecified;
            }
            set
            {
					if (this.m_mixerNameSpecified != value)
					{
						this.m_mixerNameSpecified = value;
						OnPropertyChanged("MixerNameSpecified");
					}
            }
        }

        public bool IsOperatingPressureFlowReductionOn
        {
            get
            {
                return this.m_isOperatingPressureFlowReductionOn;
            }
            set
            {
					if (this.m_isOperatingPressureFlowReductionOn != value)
					{
						this.m_isOperatingPressureFlowReductionOn = value;
						OnPropertyChanged("IsOperatingPressureFlowReductionOn");
					}
            }
        }

        /// <summary>
        /// Both this flag and MaxPressureLimitedBySpecified read the same capability,
        /// IsOperatingPressureControlSupported, so they are always equal.
        /// </summary>
        public bool IsOperatingPressureFlowReductionOnSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsOperatingPressureControlSupported; }
        }

        public string MaxPressureLimitedBy
        {
            get
            {
                return this.m_maxPressureLimitedBy;
            }
            set
            {
					if (this.m_maxPressureLimitedBy != value)
					{
						this.m_maxPressureLimitedBy = value;
						OnPropertyChanged("MaxPressureLimitedBy");
					}
            }
        }

        public bool MaxPressureLimitedBySpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsOperatingPressureControlSupported; }
        }

        /// <summary>
        /// Backed by m_primaryFlowHelper. The copy paths write it only when PrimaryFlowSpecified,
        /// or pass that flag to the base helper.
        /// </summary>
        public double PrimaryFlow
        {
			get { return m_primaryFlowHelper.Value; }
			set { m_primaryFlowHelper.Value = value; }
        }

        public bool PrimaryFlowSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPrimaryFlowRateSupported; }
        }

        public double EMPVDutyCycle
        {
            get
            {
                return this.m_EMPVDutyCycle;
            }
            set
            {
					if (this.m_EMPVDutyCycle != value)
					{
						this.m_EMPVDutyCycle = value;
						OnPropertyChanged("EMPVDutyCycle");
					}
            }
        }

        /// <summary>
        /// Reads IsPumpOperationModeSelectionSupported, the same capability as
        /// OperationModeSpecified, so the duty cycle and the operation mode are gated together.
        /// </summary>
        public bool EMPVDutyCycleSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported; }
        }

        /// <summary>
        /// Computed from IsCapNanoPurgingSupported. It decides whether the nested
        /// CapNanoPurgeStatus is read from or written to the serializer.
        /// </summary>
        public bool CapNanoPurgeStatusSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsCapNanoPurgingSupported; }
        }

        public CapNanoPurgeStatusType CapNanoPurgeStatus
        {
            get
            {
                return this.m_capNanoPurgeStatus;
            }
        }

        ICapNanoPurgeStatus IPumpStatus.CapNanoPurgeStatus
        {
            get
            {
                return CapNanoPurgeStatus;
            }
        }

        /// <summary>
        /// Computed from IsAutomaticPurgeSupported. It decides whether PrepPurgeValveStatus is
        /// exchanged with the serializer.
        /// </summary>
        public bool PrepPurgeValveStatusSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsAutomaticPurgeSupported; }
        }

        public PrepPurgeValveStatusType PrepPurgeValveStatus
        {
            get
            {
                return this.m_prepPurgeValveStatus;
            }
        }

        IPrepPurgeValveStatus IPumpStatus.PrepPurgeValveStatus
        {
            get
            {
                return PrepPurgeValveStatus;
            }
        }

        /// <summary>
        /// Computed from IsFastCompositionChangeSupported on every access.
        /// </summary>
        public bool FastCompositionChangeExecutingSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsFastCompositionChangeSupported; }
        }

        public bool FastCompositionChangeExecuting
        {
            get
            {
                return this.m_fastCompositionChangeExecuting;
            }
            set
            {
					if (this.m_fastCompositionChangeExecuting != value)
					{
						this.m_fastCompositionChangeExecuting = value;
						OnPropertyChanged("FastCompositionChangeExecuting");
					}
            }
        }

        /// <summary>
        /// Shares IsPumpOperationModeSelectionSupported with EMPVDutyCycleSpecified.
        /// </summary>
        public bool OperationModeSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported; }
        }

        public StatusOperationModeEnum OperationMode
        {
            get
            {
                return this.m_operationMode;
            }
            set
            {
					if (this.m_operationMode != value)
					{
						this.m_operationMode = value;
						OnPropertyChanged("OperationMode");
					}
            }
        }

        /// <summary>
        /// The nested quick mix object is created once in the constructor; copies fill it in place
        /// and only when QuickMixStatusSpecified is true.
        /// </summary>
        public QuickMixStatusType QuickMixStatus
        {
            get
            {
                return this.m_quickMixStatus;
            }
        }

        IQuickMixStatusType IPumpStatus.QuickMixStatus
        {
            get
            {
                return m_quickMixStatus;
            }
        }

        /// <summary>
        /// Stored flag. OnCopyFromSerializer sets it from whether the serialized QuickMixStatus is
        /// non-null, and then uses it to decide whether to copy that object.
        /// </summary>
        public bool QuickMixStatusSpecified
        {
            get
            {
                return this.m_quickMixStatusSpecified;
            }
            set
            {
					if (this.m_quickMixStatusSpecified != value)
					{
						this.m_quickMixStatusSpecified = value;
						OnPropertyChanged("QuickMixStatusSpecified");
					}
            }
        }

        /// <summary>
        /// Stored string. OnCopyToSerializer writes it through ToSerString together with
        /// ValvePositionSpecified.
        /// </summary>
        public string ValvePosition
        {
            get
            {
                return this.m_valvePosition;
            }
            set
            {
					if (this.m_valvePosition != value)
					{
						this.m_valvePosition = value;
						OnPropertyChanged("ValvePosition");
					}
            }
        }

        public bool ValvePositionSpecified
        {
            get
            {
                return this.m_valvePositionSpecified;
            }
            set
            {
					if (this.m_valvePositionSpecified != value)
					{
						this.m_valvePositionSpecified = value;
						OnPropertyChanged("ValvePositionSpecified");
					}
            }
        }

        /// <summary>
        /// Copied as is from the serializer, together with the separate HealthSpecified flag; it is
        /// not gated by any capability.
        /// </summary>
        public double Health
        {
            get
            {
                return this.m_health;
            }
            set
            {
					if (this.m_health != value)
					{
						this.m_health = value;
						OnPropertyChanged("Health");
					}
            }
        }

        public bool HealthSpecified
        {
            get
            {
                return this.m_healthSpecified;
            }
            set
            {
					if (this.m_healthSpecified != value)
					{
						this.m_healthSpecified = value;
						OnPropertyChanged("HealthSpecified");
					}
            }
        }

        /// <summary>
        /// Stored formatting metadata for Health, copied only by OnCopyFrom and not exchanged with
        /// the serializer.
        /// </summary>
        public string Health_FormatString
        {
            get
            {
                return this.m_health_FormatString;
            }
            set
            {
					if (this.m_health_FormatString != value)
					{
						this.m_health_FormatString = value;
						OnPropertyChanged("Health_FormatString");
					}
            }
        }

        public string Health_Unit
        {
            get
            {
                return this.m_health_Unit;
            }
            set
            {
					if (this.m_health_Unit != value)
					{
						this.m_health_Unit = value;
						OnPropertyChanged("Health_Unit");
					}
            }
        }

        public string Health_InputMask
        {
            get
            {
                return this.m_health_InputMask;
            }
            set
            {
					if (this.m_health_InputMask != value)
					{
						this.m_health_InputMask = value;
						OnPropertyChanged("Health_InputMask");
					}
            }
        }

        /// <summary>
        /// Maps the three known operation modes to localized resource strings. Any other enum value
        /// falls to the default branch and returns string.Empty rather than throwing.
        /// </summary>
        public string OperationMode_DisplayValue
        {
            get
            {
                string value = string.Empty;
                switch (OperationMode)
                {
                    case StatusOperationModeEnum.Micro_Mode:
                        value = Resources.PumpStatusResources.String_OperationMode_Micro;
                        break;
                    case StatusOperationModeEnum.Normal_Mode:
                        value = Resources.PumpStatusResources.String_OperationMode_Normal;
                        break;
                    case StatusOperationModeEnum.Test_Mode:
                        value = Resources.PumpStatusResources.String_OperationMode_Test;
                        break;
                    default:
                        break;
                }
                return value;
            }
        }

        /// <summary>
        /// The nested emulation object is created once; OnCopyFromSerializer fills it only when the
        /// serialized Emulation is non-null.
        /// </summary>
        public StatusEmulationType Emulation
        {
            get
            {
                return this.m_emulation;
            }
        }

        IStatusEmulationType IPumpStatus.Emulation
        {
            get
            {
                return m_emulation;
            }
        }

        public bool EmulationSpecified
        {
            get
            {
                return this.m_emulationSpecified;
            }
            set
            {
					if (this.m_emulationSpecified != value)
					{
						this.m_emulationSpecified = value;
						OnPropertyChanged("EmulationSpecified");
					}
            }
        }

        /// <summary>
        /// Always reports the primary flow helper's unit. The setter discards its value, so
        /// assigning this property changes nothing.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlow_Unit
        {
            get { return m_primaryFlowHelper.Unit; }
            set { /* nothing to do */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PrimaryFlow_FormatString
        {
            get { return m_primaryFlowHelper.FormatString; }
            set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlow_InputMask
        {
            get { return m_primaryFlowHelper.InputMask; }
            set { /* nothing to do */ }
        }

        /// <summary>
        /// Unlike the unit, format and mask, this value is writable and forwards to the helper,
        /// which works out PrimaryFlow from it.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double PrimaryFlow_DisplayValue
        {
            get { return m_primaryFlowHelper.DisplayValue; }
            set { m_primaryFlowHelper.DisplayValue = value; }
        }

        /// <summary>
        /// Always the flow helper's unit; the setter discards its argument.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
			get { return m_flowHelper.Unit; }
			set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
			get { return m_flowHelper.FormatString; }
			set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
			get { return m_flowHelper.InputMask; }
			set { /* nothing to do */ }
        }

        /// <summary>
        /// Writable view of Flow in display form, handled by m_flowHelper.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Flow_DisplayValue
        {
			get { return m_flowHelper.DisplayValue; }
			set { m_flowHelper.DisplayValue = value; }
        }

        /// <summary>
        /// Computed on every read from the pump configuration's pressure unit. The setter ignores
        /// its argument, and the Root.Configuration cast throws InvalidCastException if the
        /// configuration is not a PumpConfig.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_Unit
        {
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        /// <summary>
        /// Passes this object and the name "Pressure" so ConversionHelper can build the format for
        /// this specific property.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        /// <summary>
        /// The getter converts the stored standard value to the configured unit. The setter
        /// converts back and goes through the Pressure setter, so the equality check and both
        /// notifications still apply.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Pressure_DisplayValue
        {
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (PumpConfig)Root.Configuration); }
            set { this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_Unit
        {
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureSystemLimit", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxPressureSystemLimit_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureSystemLimit", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        /// <summary>
        /// Same conversion pair as Pressure_DisplayValue, applied to MaxPressureSystemLimit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxPressureSystemLimit_DisplayValue
        {
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureSystemLimit, (PumpConfig)Root.Configuration); }
            set { this.MaxPressureSystemLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_Unit
        {
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureMethodLimit", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureMethodLimit", (PumpConfig)Root.Configuration); }
            set { /* nothing to do */ }
        }

        /// <summary>
        /// Same conversion pair as Pressure_DisplayValue, applied to MaxPressureMethodLimit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxPressureMethodLimit_DisplayValue
        {
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureMethodLimit, (PumpConfig)Root.Configuration); }
            set { this.MaxPressureMethodLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration); }
        }

        /// <summary>
        /// Stored rather than computed, so the value set here is exactly what later reads return.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Ripple_Unit
        {
            get
            {
                return this.ripple_UnitField;
            }
            set
            {
					if (this.ripple_UnitField != value)
					{
						this.ripple_UnitField = value;
						OnPropertyChanged("Ripple_Unit");
					}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Ripple_FormatString
        {
            get
            {
                return this.ripple_FormatStringField;
            }
            set
            {
					if (this.ripple_FormatStringField != value)
					{
						this.ripple_FormatStringField = value;
						OnPropertyChanged("Ripple_FormatString");
					}
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Ripple_InputMask
        {
            get
            {
                return this.ripple_InputMaskField;
            }
            set
            {
					if (this.ripple_InputMaskField != value)
					{
						this.ripple_InputMaskField = value;
						OnPropertyChanged("Ripple_InputMask");
					}
            }
        }

        /// <summary>
        /// Stored unit text for the duty cycle; like the format and mask that follow, it is not
        /// sent to the serializer.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string EMPVDutyCycle_Unit
        {
            get
            {
                return this.m_EMPVDutyCycle_Unit;
            }
            set
            {
					if (this.m_EMPVDutyCycle_Unit != value)
					{
						this.m_EMPVDutyCycle_Unit = value;
						OnPropertyChanged("EMPVDutyCycle_Unit");
					}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EMPVDutyCycle_FormatString
        {
            get
            {
                return this.m_EMPVDutyCycle_FormatString;
            }
            set
            {
					if (this.m_EMPVDutyCycle_FormatString != value)
					{
						this.m_EMPVDutyCycle_FormatString = value;
						OnPropertyChanged("EMPVDutyCycle_FormatString");
					}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EMPVDutyCycle_InputMask
        {
            get
            {
                return this.m_EMPVDutyCycle_InputMask;
            }
            set
            {
					if (this.m_EMPVDutyCycle_InputMask != value)
					{
						this.m_EMPVDutyCycle_InputMask = value;
						OnPropertyChanged("EMPVDutyCycle_InputMask");
					}
            }
        }

        /// <summary>
        /// Stored flow of the prep pump cluster, exchanged with the serializer only when
        /// PrepPumpClusterFlowSpecified.
        /// </summary>
        public double PrepPumpClusterFlow
        {
            get
            {
                return this.m_prepPumpClusterFlow;
            }
            set
            {
					if (this.m_prepPumpClusterFlow != value)
					{
						this.m_prepPumpClusterFlow = value;
						OnPropertyChanged("PrepPumpClusterFlow");
					}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrepPumpClusterFlow_Unit
        {
            get
            {
                return this.m_prepPumpClusterFlowUnit;
            }
            set
            {
					if (this.m_prepPumpClusterFlowUnit != value)
					{
						this.m_prepPumpClusterFlowUnit = value;
						OnPropertyChanged("PrepPumpClusterFlow_Unit");
					}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrepPumpClusterFlow_FormatString
        {
            get
            {
                return this.m_prepPumpClusterFlowFormatString;
            }
            set
            {
					if (this.m_prepPumpClusterFlowFormatString != value)
					{
						this.m_prepPumpClusterFlowFormatString = value;
						OnPropertyChanged("PrepPumpClusterFlow_FormatString");
					}
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PrepPumpClusterFlow_InputMask
        {
            get
            {
                return this.m_prepPumpClusterFlowInputMask;
            }
            set
            {
					if (this.m_prepPumpClusterFlowInputMask != value)
					{
						this.m_prepPumpClusterFlowInputMask = value;
						OnPropertyChanged("PrepPumpClusterFlow_InputMask");
					}
            }
        }

        /// <summary>
        /// True only when the configured module role is ClusterMaster; every other role makes the
        /// cluster flow unspecified.
        /// </summary>
        public bool PrepPumpClusterFlowSpecified
        {
            get
            {
                    return ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.ClusterMaster;
            }
        }

        /// <summary>
        /// Ignores which configuration property changed and always notifies both helpers, flow
        /// first and primary flow second.
        /// </summary>
        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            m_flowHelper.NotifyConfigChanged();
            m_primaryFlowHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Raises the base notification first and then, for the three stored pressures, raises
        /// their *_DisplayValue name. That second call passes through this override again, matches
        /// no case and ends there, so the chain is only one level deep.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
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
        /// Any change to the supported mixer types list raises notifications for both
        /// MixerTypeSpecified and MixerNameSpecified.
        /// </summary>
        private void SupportedMixerTypes_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("MixerTypeSpecified");
            OnPropertyChanged("MixerNameSpecified");
        }

		/// <summary>
		/// Turns a capability property change into a notification for the matching *Specified name.
		/// Only three capability names are handled; any other name falls to the default branch and
		/// raises nothing.
		/// </summary>
		private void SupportedPumpCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "IsExtendedPurgingSupported":
					OnPropertyChanged("IsExtendedPurgingExecutingSpecified");
					break;
				case "IsPrimingSupported":
					OnPropertyChanged("IsPrimingExecutingSpecified");
					break;
				case "IsWasteBottleFillingSupported":
					OnPropertyChanged("WasteBottleFillingSpecified");
					break;
				default:
					break;
			}
		}

        /// <summary>
        /// Supplies the empty serializer object that the base class fills through
        /// OnCopyToSerializer.
        /// </summary>
        protected override Object CreateSerializerObject()
        {
            return new Serializer.PumpStatus();
        }

        /// <summary>
        /// Factory that ListHelper calls when the bottle list needs another element. With
        /// infrastructure data the new element is bound only to Root. Otherwise it is seeded from
        /// the default status's element at the same index, so a default list with 2 entries and
        /// index 3 throws ArgumentOutOfRangeException.
        /// </summary>
        private BottleFillingsType CreateBottleFilling(Type type, int index)
        {
            if (ContainsInfrastructureData)
                return new BottleFillingsType((PumpStatus)Root);
            else
                return new BottleFillingsType((PumpStatus)Root, ((PumpStatus)Default).BottleFillings[index]);
        }

        /// <summary>
        /// Same pattern as CreateBottleFilling, applied to solvent elements and the default's
        /// SolventComposition.
        /// </summary>
        private StatusSolventElementType CreateSolventElement(Type type, int index)
        {
            if (ContainsInfrastructureData)
                return new StatusSolventElementType((PumpStatus)Root);
            else
                return new StatusSolventElementType((PumpStatus)Root, ((PumpStatus)Default).SolventComposition[index]);
        }

        /// <summary>
        /// Copies from another PumpStatus. The cast throws InvalidCastException for any other
        /// business object. Capability-gated values are copied only when this object's capabilities
        /// support them, so a source value for an unsupported feature is left behind.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpStatus srcCast = (PumpStatus)src;
            // ListHelper brings the bottle list to the source's contents, calling
            // CreateBottleFilling whenever it needs a new element.
            ListHelper.CopyFrom<BottleFillingsType>(BottleFillings, srcCast.BottleFillings, CreateBottleFilling);
            Flow = srcCast.Flow;
            Pressure = srcCast.Pressure;
            MaxPressureSystemLimit = srcCast.MaxPressureSystemLimit;
            MaxPressureMethodLimit = srcCast.MaxPressureMethodLimit;
            PumpPower = srcCast.PumpPower;
            Ripple = srcCast.Ripple;
            RippleSpecified = srcCast.RippleSpecified;
            ListHelper.CopyFrom<StatusSolventElementType>(SolventComposition, srcCast.SolventComposition, CreateSolventElement);
            // Copies into the existing nested object rather than sharing the source's instance, so
            // the two statuses stay independent.
            WasteBottleFilling.CopyFrom(srcCast.WasteBottleFilling);
            IsExtendedPurgingExecuting = srcCast.IsExtendedPurgingExecuting;
            IsPrimingExecuting = srcCast.IsPrimingExecuting;
            IsConditioningExecuting = srcCast.IsConditioningExecuting;
            IsFilterBackFlushExecuting = srcCast.IsFilterBackFlushExecuting;
            MixerType = srcCast.MixerType;
            MixerName = srcCast.MixerName;
            MixerNameSpecified = srcCast.MixerNameSpecified;
            IsOperatingPressureFlowReductionOn = srcCast.IsOperatingPressureFlowReductionOn;
            MaxPressureLimitedBy = srcCast.MaxPressureLimitedBy;
            Emulation.CopyFrom(srcCast.Emulation);
            EmulationSpecified = srcCast.EmulationSpecified;
            

            Flow_FormatString = srcCast.Flow_FormatString;
            Flow_InputMask = srcCast.Flow_InputMask;
            Flow_Unit = srcCast.Flow_Unit;
            Pressure_FormatString = srcCast.Pressure_FormatString;
            Pressure_InputMask = srcCast.Pressure_InputMask;
            Pressure_Unit = srcCast.Pressure_Unit;
            MaxPressureSystemLimit_FormatString = srcCast.MaxPressureSystemLimit_FormatString;
            MaxPressureSystemLimit_InputMask = srcCast.MaxPressureSystemLimit_InputMask;
            MaxPressureSystemLimit_Unit = srcCast.MaxPressureSystemLimit_Unit;
            MaxPressureMethodLimit_FormatString = srcCast.MaxPressureMethodLimit_FormatString;
            MaxPressureMethodLimit_InputMask = srcCast.MaxPressureMethodLimit_InputMask;
            MaxPressureMethodLimit_Unit = srcCast.MaxPressureMethodLimit_Unit;
            // The ripple metadata setters store their values, so these three lines do change this
            // object.
            Ripple_FormatString = srcCast.Ripple_FormatString;
            Ripple_InputMask = srcCast.Ripple_InputMask;
            Ripple_Unit = srcCast.Ripple_Unit;
            // The guard reads this object's capability, not the source's.
            if (PrimaryFlowSpecified)
                PrimaryFlow = srcCast.PrimaryFlow;
            if (EMPVDutyCycleSpecified)
                EMPVDutyCycle = srcCast.EMPVDutyCycle;
            CapNanoPurgeStatus.CopyFrom(srcCast.CapNanoPurgeStatus);
            if (FastCompositionChangeExecutingSpecified)
                FastCompositionChangeExecuting = srcCast.FastCompositionChangeExecuting;
            if (OperationModeSpecified)
                OperationMode = srcCast.OperationMode;
            PrepPurgeValveStatus.CopyFrom(srcCast.PrepPurgeValveStatus);
            if (PrepPumpClusterFlowSpecified)
                PrepPumpClusterFlow = srcCast.PrepPumpClusterFlow;
            // The flag is copied first because the next line reads it to decide whether to copy
            // the nested quick mix object.
            QuickMixStatusSpecified = srcCast.QuickMixStatusSpecified;
            if (QuickMixStatusSpecified)
                QuickMixStatus.CopyFrom(srcCast.QuickMixStatus);
            ValvePositionSpecified = srcCast.ValvePositionSpecified;
            ValvePosition = srcCast.ValvePosition;
            HealthSpecified = srcCast.HealthSpecified;
            Health = srcCast.Health;
            Health_FormatString = srcCast.Health_FormatString;
            Health_InputMask = srcCast.Health_InputMask;
            Health_Unit = srcCast.Health_Unit;
        }

        /// <summary>
        /// Reads a serializer object; the cast throws InvalidCastException if serObj is not a
        /// Serializer.PumpStatus. Values that are not capability-gated are copied first. The rest
        /// takes one of two routes depending on ContainsInfrastructureData.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PumpStatus ser = (Serializer.PumpStatus)serObj;
            // Rebuilds the bottle list from the serialized list, using CreateBottleFilling for any
            // element that must be created.
            ListHelper.CopyFromSerializer<BottleFillingsType>(BottleFillings, ser.BottleFillings, CreateBottleFilling);
            Flow = FromSerDouble(ser.Flow);
            Pressure = FromSerDouble(ser.Pressure);
            MaxPressureMethodLimit = FromSerDouble(ser.MaxPressureMethodLimit);
            MaxPressureSystemLimit = FromSerDouble(ser.MaxPressureSystemLimit);
            // MapPumpPower throws ArgumentException for an unknown serialized value before
            // FromSerEnum ever sees it.
            PumpPower = FromSerEnum(MapPumpPower(ser.PumpPower));
            Ripple = FromSerDouble(ser.Ripple);
            RippleSpecified = ser.RippleSpecified;
            ListHelper.CopyFromSerializer<StatusSolventElementType>(SolventComposition, ser.SolventComposition, CreateSolventElement);
            // A missing serialized emulation element simply clears the flag and leaves the nested
            // object untouched.
            EmulationSpecified = (ser.Emulation != null);
            if(EmulationSpecified)
                FromSerObject(Emulation, ser.Emulation);
            // The object casts force a reference comparison with null, so no overloaded equality
            // operator on the serializer type is involved. Setting the flag here matters, because
            // the copy guarded by it follows.
            QuickMixStatusSpecified = ((object)ser.QuickMixStatus != null);
            MixerName = ser.MixerName;
			// A null MixerName both stores null and clears the flag, so OnCopyToSerializer later
			// passes false to ToSerString.
			MixerNameSpecified = ((object)ser.MixerName != null);
            if (QuickMixStatusSpecified)
                FromSerObject(QuickMixStatus, ser.QuickMixStatus);
            ValvePositionSpecified = ((object)ser.ValvePosition != null);
            ValvePosition = ser.ValvePosition;
            HealthSpecified = ser.HealthSpecified;
            Health = ser.Health;

			// With infrastructure data, each capability-gated value is read only when the
			// capability is present; otherwise the current value stays as it was. The serialized
			// Specified flags are passed along to the base helpers.
			if (ContainsInfrastructureData)
			{
				if (WasteBottleFillingSpecified)
					FromSerObject(WasteBottleFilling, ser.WasteBottleFilling);
				if (IsPrimingExecutingSpecified)
					IsPrimingExecuting = FromSerBool(ser.IsPrimingExecuting, ser.IsPrimingExecutingSpecified);
				if (IsExtendedPurgingExecutingSpecified)
					IsExtendedPurgingExecuting = FromSerBool(ser.IsExtendedPurgingExecuting, ser.IsExtendedPurgingExecutingSpecified);
				if (IsConditioningExecutingSpecified)
					IsConditioningExecuting = FromSerBool(ser.IsConditioningExecuting, ser.IsConditioningExecutingSpecified);
				if (IsFilterBackFlushExecutingSpecified)
					IsFilterBackFlushExecuting = FromSerBool(ser.IsFilterBackFlushExecuting, ser.IsFilterBackFlushExecutingSpecified);
				// Helper.MapMixerType runs before FromSerEnum, so any failure in that mapping
				// happens even when the serialized flag is false.
				if (MixerTypeSpecified)
					MixerType = FromSerEnum(Helper.MapMixerType(ser.MixerType), ser.MixerTypeSpecified);
				if (IsOperatingPressureFlowReductionOnSpecified)
					IsOperatingPressureFlowReductionOn = FromSerBool(ser.IsOperatingPressureFlowReductionOn, ser.IsOperatingPressureFlowReductionOnSpecified);
				if (MaxPressureLimitedBySpecified)
					MaxPressureLimitedBy = FromSerString(ser.MaxPressureLimitedBy);
				if (PrimaryFlowSpecified)
					PrimaryFlow = FromSerDouble(ser.PrimaryFlow, ser.PrimaryFlowSpecified);
				if (EMPVDutyCycleSpecified)
					EMPVDutyCycle = FromSerDouble(ser.EMPVDutyCycle, ser.EMPVDutyCycleSpecified);
				if (CapNanoPurgeStatusSpecified)
					FromSerObject(CapNanoPurgeStatus, ser.CapNanoPurgeStatus);
				if (FastCompositionChangeExecutingSpecified)
					FastCompositionChangeExecuting = FromSerBool(ser.FastCompositionChangeExecuting, ser.FastCompositionChangeExecutingSpecified);
				// Uses the serializer-to-local MapStatusOperationMode overload, which throws for
				// values outside its three known modes.
				if (OperationModeSpecified)
					OperationMode = FromSerEnum(MapStatusOperationMode(ser.OperationMode));
				if (PrepPurgeValveStatusSpecified)
					FromSerObject(PrepPurgeValveStatus, ser.PrepPurgeValveStatus);
				if (PrepPumpClusterFlowSpecified)
					PrepPumpClusterFlow = FromSerDouble(ser.PrepPumpClusterFlow);
			}
			else
			{
				// Without infrastructure data, every gated value is set on each call. The base
				// helpers receive the serialized value, and for most of them its flag, along with
				// the default status's value and this object's capability flag. The Default cast
				// throws InvalidCastException if Default is not a PumpStatus.
				PumpStatus defaultStatus = (PumpStatus)Default;
				// Nested objects get the default's matching nested object and the capability flag
				// as extra arguments, rather than being skipped when unsupported.
				FromSerObject(WasteBottleFilling, ser.WasteBottleFilling, defaultStatus.WasteBottleFilling, WasteBottleFillingSpecified);
				IsPrimingExecuting = FromSerBool(ser.IsPrimingExecuting, ser.IsPrimingExecutingSpecified, defaultStatus.IsPrimingExecuting, IsPrimingExecutingSpecified);
				IsExtendedPurgingExecuting = FromSerBool(ser.IsExtendedPurgingExecuting, ser.IsExtendedPurgingExecutingSpecified, defaultStatus.IsExtendedPurgingExecuting, IsExtendedPurgingExecutingSpecified);
				IsConditioningExecuting = FromSerBool(ser.IsConditioningExecuting, ser.IsConditioningExecutingSpecified, defaultStatus.IsConditioningExecuting, IsConditioningExecutingSpecified);
				IsFilterBackFlushExecuting = FromSerBool(ser.IsFilterBackFlushExecuting, ser.IsFilterBackFlushExecutingSpecified, defaultStatus.IsFilterBackFlushExecuting, IsFilterBackFlushExecutingSpecified);
				MixerType = FromSerEnum(Helper.MapMixerType(ser.MixerType), ser.MixerTypeSpecified, defaultStatus.MixerType, MixerTypeSpecified);
				IsOperatingPressureFlowReductionOn = FromSerBool(ser.IsOperatingPressureFlowReductionOn, ser.IsOperatingPressureFlowReductionOnSpecified, defaultStatus.IsOperatingPressureFlowReductionOn, IsOperatingPressureFlowReductionOnSpecified);
				MaxPressureLimitedBy = FromSerString(ser.MaxPressureLimitedBy, defaultStatus.MaxPressureLimitedBy, MaxPressureLimitedBySpecified);
				PrimaryFlow = FromSerDouble(ser.PrimaryFlow, defaultStatus.PrimaryFlow, PrimaryFlowSpecified);
				EMPVDutyCycle = FromSerDouble(ser.EMPVDutyCycle, defaultStatus.EMPVDutyCycle, EMPVDutyCycleSpecified);
				FromSerObject(CapNanoPurgeStatus, ser.CapNanoPurgeStatus, defaultStatus.CapNanoPurgeStatus, CapNanoPurgeStatusSpecified);
				FastCompositionChangeExecuting = FromSerBool(ser.FastCompositionChangeExecuting, ser.FastCompositionChangeExecutingSpecified, defaultStatus.FastCompositionChangeExecuting, FastCompositionChangeExecutingSpecified);
				// The mapping runs on the serialized OperationMode before the specified flags are
				// considered, so an unknown value throws here as well.
				OperationMode = FromSerEnum(MapStatusOperationMode(ser.OperationMode), ser.OperationModeSpecified, defaultStatus.OperationMode, OperationModeSpecified);
				FromSerObject(PrepPurgeValveStatus, ser.PrepPurgeValveStatus, defaultStatus.PrepPurgeValveStatus, PrepPurgeValveStatusSpecified);
				PrepPumpClusterFlow = FromSerDouble(ser.PrepPumpClusterFlow, defaultStatus.PrepPumpClusterFlow, PrepPumpClusterFlowSpecified);
			}
        }

        /// <summary>
        /// Writes this status into a serializer object. Most optional values are written with their
        /// Specified flag, which is usually taken from the device capability rather than from the
        /// source of the data.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpStatus ser = (Serializer.PumpStatus)serObj;
            
            // Each list is converted element by element to the serializer's element type.
            ser.BottleFillings = ListHelper.CopyToSerializer<BottleFillingsType, Serializer.BottleFillingsType>(BottleFillings, true);
            ser.Flow = this.Flow;
            ser.Pressure = this.Pressure;
            ser.MaxPressureMethodLimit = this.MaxPressureMethodLimit;
            ser.MaxPressureSystemLimit = this.MaxPressureSystemLimit;
            // Throws ArgumentException if PumpPower holds a value outside the four mapped members.
            ser.PumpPower = MapPumpPower(this.PumpPower);
            ser.Ripple = this.Ripple;
            ser.RippleSpecified = this.RippleSpecified;
            ser.SolventComposition = ListHelper.CopyToSerializer<StatusSolventElementType, Serializer.SolventElementType>(SolventComposition, true);
            // ToSerObject receives the nested object together with the capability flag that
            // governs whether it is written.
            ser.WasteBottleFilling = ToSerObject<Serializer.WasteBottleFillingType>(WasteBottleFilling, WasteBottleFillingSpecified);
            ser.IsPrimingExecuting = IsPrimingExecuting;
            ser.IsPrimingExecutingSpecified = IsPrimingExecutingSpecified;
            ser.IsExtendedPurgingExecuting = IsExtendedPurgingExecuting;
            ser.IsExtendedPurgingExecutingSpecified = IsExtendedPurgingExecutingSpecified;
            ser.IsConditioningExecuting = IsConditioningExecuting;
            ser.IsConditioningExecutingSpecified = IsConditioningExecutingSpecified;
            ser.IsFilterBackFlushExecuting = IsFilterBackFlushExecuting;
            ser.IsFilterBackFlushExecutingSpecified = IsFilterBackFlushExecutingSpecified;
            // The mixer type is mapped and written whether or not MixerTypeSpecified is true; the
            // flag is written beside it on the next line.
            ser.MixerType = Helper.MapMixerType(this.MixerType);
            ser.MixerTypeSpecified = this.MixerTypeSpecified;
            // The stored MixerNameSpecified flag travels with the name into ToSerString.
            ser.MixerName = ToSerString(MixerName, MixerNameSpecified);
            ser.IsOperatingPressureFlowReductionOnSpecified = IsOperatingPressureFlowReductionOnSpecified;
            ser.IsOperatingPressureFlowReductionOn = IsOperatingPressureFlowReductionOn;
            ser.MaxPressureLimitedBy = MaxPressureLimitedBy;
            // The flag is always written, while the value is assigned only when the capability is
            // present.
            ser.PrimaryFlowSpecified = PrimaryFlowSpecified;
            if (PrimaryFlowSpecified)
                ser.PrimaryFlow = PrimaryFlow;
            ser.EMPVDutyCycleSpecified = EMPVDutyCycleSpecified;
            if (EMPVDutyCycleSpecified)
                ser.EMPVDutyCycle = EMPVDutyCycle;
            // Gated by the cap nano purging capability through CapNanoPurgeStatusSpecified.
            ser.CapNanoPurgeStatus = ToSerObject<Serializer.CapNanoPurgeStatusType>(CapNanoPurgeStatus, CapNanoPurgeStatusSpecified);
            ser.FastCompositionChangeExecutingSpecified = FastCompositionChangeExecutingSpecified;
            if (FastCompositionChangeExecuting)
                ser.FastCompositionChangeExecuting = FastCompositionChangeExecuting;
            ser.OperationModeSpecified = OperationModeSpecified;
            if (OperationModeSpecified)
                ser.OperationMode = MapStatusOperationMode(OperationMode);
            // Uses the stored EmulationSpecified flag, set when reading from a serializer, rather
            // than a capability.
            ser.Emulation = ToSerObject<Serializer.EmulationType>(Emulation, EmulationSpecified);
            ser.PrepPurgeValveStatus = ToSerObject<Serializer.PrepPurgeValveStatusType>(PrepPurgeValveStatus, PrepPurgeValveStatusSpecified);
            ser.PrepPumpClusterFlowSpecified = PrepPumpClusterFlowSpecified;
            if (PrepPumpClusterFlowSpecified)
                ser.PrepPumpClusterFlow = PrepPumpClusterFlow;
            // Uses the stored QuickMixStatusSpecified flag, mirroring how OnCopyFromSerializer
            // derived it from a non-null element.
            ser.QuickMixStatus = ToSerObject<Serializer.QuickMixStatusType>(QuickMixStatus, QuickMixStatusSpecified);
            ser.ValvePosition = ToSerString(ValvePosition, ValvePositionSpecified);
            ser.HealthSpecified = HealthSpecified;
            ser.Health = Health;
        }

        /// <summary>
        /// Maps the three serialized operation modes to local ones and throws ArgumentException for
        /// any other value. Both copy-from-serializer routes call it before the capability is
        /// checked.
        /// </summary>
        private static StatusOperationModeEnum MapStatusOperationMode(Serializer.StatusOperationModeEnum src)
        {
			switch (src)
			{
			    case Serializer.StatusOperationModeEnum.Micro_Mode:
                    return StatusOperationModeEnum.Micro_Mode;
                case Serializer.StatusOperationModeEnum.Normal_Mode:
			        return StatusOperationModeEnum.Normal_Mode;
                case Serializer.StatusOperationModeEnum.Test_Mode:
                    return StatusOperationModeEnum.Test_Mode;
                default:
                    throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// The reverse mapping, used only when OperationModeSpecified is true. It throws
        /// ArgumentException for values outside Micro_Mode, Normal_Mode and Test_Mode.
        /// </summary>
        private static Serializer.StatusOperationModeEnum MapStatusOperationMode(StatusOperationModeEnum src)
        {
            switch (src)
            {
                case StatusOperationModeEnum.Micro_Mode:
                    return Serializer.StatusOperationModeEnum.Micro_Mode;
                case StatusOperationModeEnum.Normal_Mode:
                    return Serializer.StatusOperationModeEnum.Normal_Mode;
                case StatusOperationModeEnum.Test_Mode:
                    return Serializer.StatusOperationModeEnum.Test_Mode;
                default:
                    throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
    }
}
