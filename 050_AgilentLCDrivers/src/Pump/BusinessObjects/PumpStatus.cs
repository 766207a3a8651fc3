/*
 * Holds a pump's live status values (flow, pressure and its limits, power state, ripple, running
 * procedures, mixer, valve, health readings and several nested sub-status objects) and raises a
 * property-change notification whenever a stored value actually changes. Many values have a
 * companion Specified flag; most of these are computed on every read from the capability object
 * reached through Root.Configuration, so a value counts as present only when the pump reports
 * support for it. Flow and primary flow are delegated to two FlowValueHelperMl instances. Pressure
 * values are stored in a standard unit and converted through ConversionHelper for their display,
 * unit, format and input-mask companions. Copying runs through OnCopyFrom between business objects
 * and through OnCopyFromSerializer and OnCopyToSerializer against Serializer.PumpStatus, with
 * private mappers translating enums between the two models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Status object for a single pump. Root, Default, ContainsInfrastructureData, the
    /// nested-object registration and the FromSer and ToSer helpers are inherited members, not
    /// declared here. IPumpStatus callers receive read-only views of the lists and sub-objects.
    /// </summary>
    public sealed class PumpStatus : LCStatusBaseType, IPumpStatus
    {
        /// <summary>The pump configuration this object belongs to.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpConfig Configuration
        {
            // Hides the base property with a typed view. The cast throws InvalidCastException if
            // base.Configuration holds anything other than a PumpConfig.
            get { return (PumpConfig)base.Configuration; }
        }


        /// <remarks/>
        private Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement> solventCompositionField;

        /// <remarks/>
        public BindingList<StatusSolventElementType> SolventComposition
        {
            get
            {
                // Public callers get the wrapper's inner BindingList, which they can edit.
                // IPumpStatus callers get the wrapper itself, typed as a read-only list.
                return solventCompositionField.InnerList;
            }
        }

        /// <summary>
        /// Explicit implementation, so the read-only view is reachable only through an IPumpStatus
        /// reference; a PumpStatus reference sees the editable list instead.
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IStatusSolventElement> IPumpStatus.SolventComposition
        {
            get
            {
                return solventCompositionField;
            }
        }

        /// <remarks/>
        private double pressureField;

        /// <remarks/>
        private double maxPressureMethodLimitField;

        /// <remarks/>
        private double maxPressureSystemLimitField;

        /// <summary>
        /// Backs Flow together with its unit, format string, input mask and display value. It is
        /// created in Init, so every Flow accessor depends on Init having run.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;
        /// <summary>
        /// Same role as m_flowHelper, but for PrimaryFlow and its companions; it is built with the
        /// property name "PrimaryFlow".
        /// </summary>
        private FlowValueHelperMl m_primaryFlowHelper;

        /// <summary>
        /// Builds an empty status for the given configuration; the configuration's capability must
        /// be a PumpDeviceCapabilityType.
        /// </summary>
        public PumpStatus(PumpConfig configuration) : base(configuration)
        {
            // The nested sub-status objects are created before Init because Init registers them
            // with the base type. Calling Init first would register null fields.
            this.wasteBottleFillingField = new WasteBottleFillingType(this);
            this.m_capNanoPurgeStatus = new CapNanoPurgeStatusType(this);
            this.m_emulation = new StatusEmulationType(this);
            this.m_prepPurgeValveStatus = new PrepPurgeValveStatusType(this);
            this.m_quickMixStatus = new QuickMixStatusType(this);
            Init();
        }

        /// <summary>
        /// Builds a status whose nested objects start from those of defaultData.
        /// </summary>
        public PumpStatus(PumpConfig configuration, PumpStatus defaultData) : base(configuration, defaultData)
        {
            // Each nested object starts from the matching object of defaultData. defaultData must
            // not be null, because its members are read here before anything else happens.
            this.wasteBottleFillingField = new WasteBottleFillingType(this, defaultData.WasteBottleFilling);
            this.m_capNanoPurgeStatus = new CapNanoPurgeStatusType(this, defaultData.CapNanoPurgeStatus);
            this.m_emulation = new StatusEmulationType(this, defaultData.Emulation);
            this.m_prepPurgeValveStatus = new PrepPurgeValveStatusType(this, defaultData.PrepPurgeValveStatus);
            this.m_quickMixStatus = new QuickMixStatusType(this, defaultData.QuickMixStatus);
            Init();
        }

        private void Init()
        {
            // Both lists start empty in either constructor. Their elements are added later by the
            // copy methods, whose element factories can seed new entries from Default.
            this.solventCompositionField = new BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement>();
            this.bottleFillingsField = new BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings>();
            RegisterNestedObjectList(solventCompositionField);
            RegisterNestedObjectList(bottleFillingsField);
            RegisterNestedObject(wasteBottleFillingField);
            RegisterNestedObject(m_capNanoPurgeStatus);
            RegisterNestedObject(m_emulation);
            RegisterNestedObject(m_prepPurgeValveStatus);
            RegisterNestedObject(m_quickMixStatus);
            // Throws InvalidCastException when the configuration's DeviceCapability is not a
            // PumpDeviceCapabilityType. Every capability-based Specified getter below relies on
            // the same cast.
            SupportedPumpCapabilitiesType capabilities = ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities;
            // The subscriptions let bindings on the computed Specified flags refresh when
            // capabilities change, because those flags have no setter that could raise a
            // notification.
            capabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
            capabilities.SupportedMixerTypes.ListChanged += SupportedMixerTypes_ListChanged;
            // Each helper is built with the configuration, this object and a property name. It is
            // then given OnPropertyChanged in its Init call, as the way to raise notifications on
            // this object.
            this.m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
            this.m_primaryFlowHelper = new FlowValueHelperMl(Root.Configuration, this, "PrimaryFlow");
            this.m_flowHelper.Init(OnPropertyChanged);
            this.m_primaryFlowHelper.Init(OnPropertyChanged);
            // Subscribed last, after both helpers exist, because the handler calls into both of
            // them.
            Configuration.PropertyChanged += Configuration_PropertyChanged;
        }

        public double Flow
        {
            // No equality check is made here. Whether an unchanged value raises a notification is
            // decided inside the helper.
            get { return m_flowHelper.Value; }
            set { m_flowHelper.Value = value; }
        }

        /// <remarks/>
        public double Pressure
        {
            get
            {
                return this.pressureField;
            }
            set
            {
                // Notifies only on a real change. Because NaN != NaN is true in C#, assigning NaN
                // raises a notification every time, even if NaN is already stored.
                if (this.pressureField != value)
                {
                    this.pressureField = value;
                    // The OnPropertyChanged override turns this into a second notification for
                    // Pressure_DisplayValue, since that value is derived from Pressure.
                    this.OnPropertyChanged("Pressure");
                }
            }
        }

        /// <remarks/>
        public double MaxPressureMethodLimit
        {
            get
            {
                return this.maxPressureMethodLimitField;
            }
            set
            {
                // Same change-only rule as Pressure. The override also raises
                // MaxPressureMethodLimit_DisplayValue after this name.
                if (maxPressureMethodLimitField != value)
                {
                    this.maxPressureMethodLimitField = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit");
                }
            }
        }

        /// <remarks/>
        public double MaxPressureSystemLimit
        {
            get
            {
                return this.maxPressureSystemLimitField;
            }
            set
            {
                // Same change-only rule. The notification is followed by one for
                // MaxPressureSystemLimit_DisplayValue.
                if (this.maxPressureSystemLimitField != value)
                {
                    this.maxPressureSystemLimitField = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit");
                }
            }
        }

        /// <summary>
        /// Reacts to every configuration property change, whatever its name, by telling both flow
        /// helpers to refresh. The helpers were built from the configuration and may depend on any
        /// of its settings.
        /// </summary>
        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            m_flowHelper.NotifyConfigChanged();
            m_primaryFlowHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Runs the base notification first, then raises the derived _DisplayValue name for the
        /// three stored pressures. That nested call re-enters this method, but its name matches no
        /// case, so the chain stops after one extra notification. For example, setting Pressure
        /// raises "Pressure" and then "Pressure_DisplayValue". Pressure _Unit, _FormatString and
        /// _InputMask names get no extra notification here.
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

        /// <remarks/>
        private double rippleField;

        /// <remarks/>
        private bool rippleSpecified;

        /// <remarks/>
        private PumpPowerEnum pumpPowerField;

        /// <remarks/>
        public double Ripple
        {
            get
            {
                // Ripple and RippleSpecified are both stored values. Unlike the capability-based
                // flags, RippleSpecified is set by callers or by the copy methods.
                return this.rippleField;
            }
            set
            {
                if (this.rippleField != value)
                {
                    this.rippleField = value;
                    this.OnPropertyChanged("Ripple");
                }
            }
        }

        /// <remarks/>
        public bool RippleSpecified
        {
            get
            {
                return this.rippleSpecified;
            }
            set
            {
                // Stored flag with the usual change-only notification. Both copy methods transfer
                // it directly from their source.
                if (this.rippleSpecified != value)
                {
                    this.rippleSpecified = value;
                    this.OnPropertyChanged("RippleSpecified");
                }
            }
        }

        /// <remarks/>
        public PumpPowerEnum PumpPower
        {
            get
            {
                return this.pumpPowerField;
            }
            set
            {
                // Enum comparison by value; only a different member raises PumpPower.
                if (this.pumpPowerField != value)
                {
                    this.pumpPowerField = value;
                    this.OnPropertyChanged("PumpPower");
                }
            }
        }

        /// <remarks/>
        private Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings> bottleFillingsField;

        /// <remarks/>
        public BindingList<BottleFillingsType> BottleFillings
        {
            get
            {
                // Returns the editable inner list. GetBottleFillings indexes into it, so its order
                // carries meaning.
                return bottleFillingsField.InnerList;
            }
        }

        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IBottleFillings> IPumpStatus.BottleFillings
        {
            get
            {
                // Read-only view handed to IPumpStatus callers.
                return bottleFillingsField;
            }
        }

        public bool WasteBottleFillingSpecified
        {
            get
            {
                // Computed on each read from the capability object, so it has no field and no
                // setter. SupportedPumpCapabilities_PropertyChanged raises this name when
                // IsWasteBottleFillingSupported changes.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
            }
        }

        /// <remarks/>
        private WasteBottleFillingType wasteBottleFillingField;

        /// <remarks/>
        public WasteBottleFillingType WasteBottleFilling
        {
            get
            {
                // The sub-object is created once in a constructor and never replaced. Its contents
                // change only through CopyFrom or FromSerObject.
                return this.wasteBottleFillingField;
            }
        }

        IWasteBottleFilling IPumpStatus.WasteBottleFilling
        {
            get
            {
                // Interface view of the same instance.
                return WasteBottleFilling;
            }
        }

        /// <remarks/>
        private bool isExtendedPurgingExecutingField;

	    /// <remarks/>
	    public bool IsExtendedPurgingExecuting 
        {
		    get 
		    {
			    return this.isExtendedPurgingExecutingField;
		    }
		    set 
		    {
			    // Stored flag with change-only notification. The matching Specified getter reads
			    // the pump's extended-purging capability.
			    if (this.isExtendedPurgingExecutingField != value) 
			    {
				    this.isExtendedPurgingExecutingField = value;
				    this.OnPropertyChanged("IsExtendedPurgingExecuting");
			    }
		    }
	    }

        public bool IsExtendedPurgingExecutingSpecified
        {
            get
            {
				// Computed from the capability object; a change of IsExtendedPurgingSupported is
				// relayed to bindings as this name.
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsExtendedPurgingSupported;
            }
        }

        /// <remarks/>
        private bool isPrimingExecutingField;

	    /// <remarks/>
	    public bool IsPrimingExecuting 
        {
		    get 
		    {
			    return this.isPrimingExecutingField;
		    }
		    set 
		    {
			    // Stored flag with change-only notification. Its Specified getter reads the
			    // priming capability.
			    if (this.isPrimingExecutingField != value) 
			    {
				    this.isPrimingExecutingField = value;
				    this.OnPropertyChanged("IsPrimingExecuting");
			    }
		    }
	    }

        public bool IsPrimingExecutingSpecified
        {
            get
            {
				// Computed from the capability object; IsPrimingSupported changes are relayed to
				// bindings as this name.
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPrimingSupported;
            }
        }

        private bool isConditioningExecutingField;

	    /// <remarks/>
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
				    this.OnPropertyChanged("IsConditioningExecuting");
			    }
		    }
	    }

        public bool IsConditioningExecutingSpecified
        {
            get
            {
                // Computed from IsConditioningSupported. SupportedPumpCapabilities_PropertyChanged
                // relays only three capability names, and this one is not among them.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsConditioningSupported;
            }
        }

        private bool m_isFilterBackFlushExecuting;
        public bool IsFilterBackFlushExecuting
        {
            get { return m_isFilterBackFlushExecuting; }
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
            // Computed from IsFilterBackFlushSupported on every read.
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsFilterBackFlushSupported; }
        }

        /// <remarks/>
        private MixerTypeEnum mixerTypeField;

        /// <remarks/>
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
                    this.OnPropertyChanged("MixerType");
                }
            }
        }

        /// <remarks/>
        public bool MixerTypeSpecified
        {
            get
            {
                // True once the capability lists at least one mixer type. For example, an empty
                // SupportedMixerTypes gives Count 0 and false. Every change to that list raises
                // this name through SupportedMixerTypes_ListChanged.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SupportedMixerTypes.Count > 0;
            }
        }


        /// <remarks/>
        private string m_mixerName;
        
        /// <remarks/>
        public string MixerName
        {
            get
            {
                return this.m_mixerName;
            }
            set
            {
                // String != in C# compares values, not references. null and an empty string still
                // count as different and raise a notification.
                if (this.m_mixerName != value)
                {
                    this.m_mixerName = value;
                    this.OnPropertyChanged("MixerName");
                }
            }
        }

        private bool m_mixerNameSpecified;

        /// <remarks/>
        public bool MixerNameSpecified
        {
            get
            {
                // Stored flag, unlike MixerTypeSpecified. OnCopyFromSerializer derives it from
                // whether the serialized name is null, and OnCopyToSerializer uses it to decide
                // whether the name is written.
                return this.m_mixerNameSpecified;
            }
            set
            {
                if (this.m_mixerNameSpecified != value)
                {
                    this.m_mixerNameSpecified = value;
                    this.OnPropertyChanged("MixerNameSpecified");
                }
            }
        }

        private bool m_isOperatingPressureFlowReductionOn;
        
        /// <remarks/>
        public bool IsOperatingPressureFlowReductionOn
        {
            get
            {
                return m_isOperatingPressureFlowReductionOn;
            }
            set
            {
                // Stored flag with change-only notification. It shares its Specified source with
                // MaxPressureLimitedBy.
                if (m_isOperatingPressureFlowReductionOn != value)
                {
                    m_isOperatingPressureFlowReductionOn = value;
                    OnPropertyChanged("IsOperatingPressureFlowReductionOn");
                }
            }
        }
        
        public bool IsOperatingPressureFlowReductionOnSpecified
        {
            get
            {
	            // Computed from IsOperatingPressureControlSupported, the same capability that
	            // gates MaxPressureLimitedBy.
	            return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsOperatingPressureControlSupported;
            }
        }

        private string m_maxPressureLimitedBy;
        public string MaxPressureLimitedBy
        {
            get { return m_maxPressureLimitedBy; }
            set
            {
                // Holds a string value with change-only notification. The serializer copy writes
                // it unconditionally but reads it only under the operating-pressure capability.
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
	            // Same capability as IsOperatingPressureFlowReductionOnSpecified, so both values
	            // are present or absent together.
	            return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsOperatingPressureControlSupported;
            }
        }

        public double PrimaryFlow
        {
            // Value lives in m_primaryFlowHelper, which applies its own change handling.
            get { return m_primaryFlowHelper.Value; }
            set { m_primaryFlowHelper.Value = value; }
        }
        public bool PrimaryFlowSpecified
        {
            get
            {
                // Computed from IsPrimaryFlowRateSupported. All three copy methods skip
                // PrimaryFlow when this is false.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPrimaryFlowRateSupported;
            }
        }

        private double m_EMPVDutyCycle;
        public double EMPVDutyCycle
        {
            get { return m_EMPVDutyCycle; }
            set
            {
                // Stored value with change-only notification. NaN always counts as a change.
                if (m_EMPVDutyCycle != value)
                {
                    m_EMPVDutyCycle = value;
                    OnPropertyChanged("EMPVDutyCycle");
                }
            }
        }
        public bool EMPVDutyCycleSpecified
        {
            get
            {
                // Uses IsPumpOperationModeSelectionSupported, the same capability as
                // OperationModeSpecified, so the duty cycle and the operation mode appear
                // together.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported;
            }
        }

        /// <remarks/>
        public bool CapNanoPurgeStatusSpecified
        {
            get
            {
                // Computed from IsCapNanoPurgingSupported. OnCopyToSerializer passes this flag to
                // ToSerObject for the sub-object.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsCapNanoPurgingSupported;
            }
        }

        private CapNanoPurgeStatusType m_capNanoPurgeStatus;
        /// <remarks/>
        public CapNanoPurgeStatusType CapNanoPurgeStatus
        {
            // Created once in a constructor and registered in Init; copy methods fill it in place.
            get { return m_capNanoPurgeStatus; }
        }
		ICapNanoPurgeStatus IPumpStatus.CapNanoPurgeStatus
		{
			get { return this.CapNanoPurgeStatus; }
		}

        /// <remarks/>
        public bool PrepPurgeValveStatusSpecified
        {
            get
            {
                // Computed from IsAutomaticPurgeSupported rather than a capability named after the
                // valve status.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsAutomaticPurgeSupported;
            }
        }

        private PrepPurgeValveStatusType m_prepPurgeValveStatus;
        /// <remarks/>
        public PrepPurgeValveStatusType PrepPurgeValveStatus
        {
            // Created once and registered in Init. OnCopyFrom copies into it whatever the
            // capability says.
            get { return m_prepPurgeValveStatus; }
        }
		IPrepPurgeValveStatus IPumpStatus.PrepPurgeValveStatus
		{
			get { return this.PrepPurgeValveStatus; }
		}

        /// <remarks/>
        public bool FastCompositionChangeExecutingSpecified
        {
            get
            {
                // Computed from IsFastCompositionChangeSupported on every read.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsFastCompositionChangeSupported;
            }
        }

        private bool m_fastCompositionChangeExecuting;
        /// <remarks/>
        public bool FastCompositionChangeExecuting
        {
            get { return this.m_fastCompositionChangeExecuting; }
            set
            {
                // Stored flag with change-only notification; the copy methods gate it on
                // FastCompositionChangeExecutingSpecified.
                if (this.m_fastCompositionChangeExecuting != value)
                {
                    this.m_fastCompositionChangeExecuting = value;
                    OnPropertyChanged("FastCompositionChangeExecuting");
                }
            }
        }

        /// <remarks/>
        public bool OperationModeSpecified
        {
            get
            {
                // Same capability as EMPVDutyCycleSpecified.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported;
            }
        }

        private StatusOperationModeEnum m_operationMode;
        /// <remarks/>
        public StatusOperationModeEnum OperationMode
        {
            get { return this.m_operationMode; }
            set
            {
                // Enum comparison by value. OperationMode_DisplayValue reads this value but gets
                // no notification of its own when it changes.
                if (this.m_operationMode != value)
                {
                    this.m_operationMode = value;
                    OnPropertyChanged("OperationMode");
                }
            }
        }

        private QuickMixStatusType m_quickMixStatus;
        /// <remarks/>
        public QuickMixStatusType QuickMixStatus
        {
            // Sub-object that always exists. QuickMixStatusSpecified, a stored flag, decides
            // whether its contents are copied or serialized.
            get { return m_quickMixStatus; }
        }
		IQuickMixStatusType IPumpStatus.QuickMixStatus
		{
			get { return this.m_quickMixStatus; }
		}

        private bool m_quickMixStatusSpecified;
        /// <remarks/>
        public bool QuickMixStatusSpecified
        {
            // Set by both copy-in methods before they decide whether to copy the QuickMixStatus
            // contents.
            get { return this.m_quickMixStatusSpecified; }
            set
            {
                if (this.m_quickMixStatusSpecified != value)
                {
                    this.m_quickMixStatusSpecified = value;
                    OnPropertyChanged("QuickMixStatusSpecified");
                }
            }
        }

        private string m_valvePosition;

        /// <remarks/>
        public string ValvePosition
        {
            get
            {
                return this.m_valvePosition;
            }
            set
            {
                // null is a legal value. OnCopyFromSerializer treats a null serialized position as
                // not specified.
                if (this.m_valvePosition != value)
                {
                    this.m_valvePosition = value;
                    this.OnPropertyChanged("ValvePosition");
                }
            }
        }

        private bool m_valvePositionSpecified;

        /// <remarks/>
        public bool ValvePositionSpecified
        {
            get
            {
                // Stored flag; OnCopyToSerializer passes it to ToSerString with ValvePosition.
                return this.m_valvePositionSpecified;
            }
            set
            {
                if (this.m_valvePositionSpecified != value)
                {
                    this.m_valvePositionSpecified = value;
                    this.OnPropertyChanged("ValvePositionSpecified");
                }
            }
        }

        /// <remarks/>
        private double m_health;

        /// <remarks/>
        public double Health
        {
            get
            {
                return this.m_health;
            }
            set
            {
                // Stored reading with change-only notification. Both copy methods and
                // OnCopyToSerializer transfer it whatever HealthSpecified holds.
                if (this.m_health != value)
                {
                    this.m_health = value;
                    this.OnPropertyChanged("Health");
                }
            }
        }

        /// <remarks/>
        private bool m_healthSpecified;

        /// <remarks/>
        public bool HealthSpecified
        {
            get
            {
                return this.m_healthSpecified;
            }
            set
            {
                // Stored flag copied directly from the source in every copy direction, not derived
                // from capabilities.
                if (this.m_healthSpecified != value)
                {
                    this.m_healthSpecified = value;
                    this.OnPropertyChanged("HealthSpecified");
                }
            }
        }

        /// <remarks/>
        private double m_healthB;

        /// <remarks/>
        public double HealthB
        {
            get
            {
                return this.m_healthB;
            }
            set
            {
                // Second health reading. It is handled exactly like Health in all three copy
                // methods.
                if (this.m_healthB != value)
                {
                    this.m_healthB = value;
                    this.OnPropertyChanged("HealthB");
                }
            }
        }

        /// <remarks/>
        private bool m_healthBSpecified;

        /// <remarks/>
        public bool HealthBSpecified
        {
            get
            {
                return this.m_healthBSpecified;
            }
            set
            {
                if (this.m_healthBSpecified != value)
                {
                    this.m_healthBSpecified = value;
                    this.OnPropertyChanged("HealthBSpecified");
                }
            }
        }

        

        /// <remarks/>
        private string m_health_FormatString;

        /// <remarks/>
        public string Health_FormatString
        {
            get
            {
                return this.m_health_FormatString;
            }
            set
            {
                // Stored presentation string with change-only notification. Only OnCopyFrom
                // transfers the Health and HealthB presentation strings; the serializer methods do
                // not read or write them.
                if (this.m_health_FormatString != value)
                {
                    this.m_health_FormatString = value;
                    this.OnPropertyChanged("Health_FormatString");
                }
            }
        }

        /// <remarks/>
        private string m_health_Unit;

        /// <remarks/>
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
                    this.OnPropertyChanged("Health_Unit");
                }
            }
        }

        /// <remarks/>
        private string m_health_InputMask;

        /// <remarks/>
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
                    this.OnPropertyChanged("Health_InputMask");
                }
            }
        }

        /// <remarks/>
        private string m_healthB_FormatString;

        /// <remarks/>
        public string HealthB_FormatString
        {
            get
            {
                return this.m_healthB_FormatString;
            }
            set
            {
                if (this.m_healthB_FormatString != value)
                {
                    this.m_healthB_FormatString = value;
                    this.OnPropertyChanged("HealthB_FormatString");
                }
            }
        }

        /// <remarks/>
        private string m_healthB_Unit;

        /// <remarks/>
        public string HealthB_Unit
        {
            get
            {
                return this.m_healthB_Unit;
            }
            set
            {
                if (this.m_healthB_Unit != value)
                {
                    this.m_healthB_Unit = value;
                    this.OnPropertyChanged("HealthB_Unit");
                }
            }
        }

        /// <remarks/>
        private string m_healthB_InputMask;

        /// <remarks/>
        public string HealthB_InputMask
        {
            get
            {
                return this.m_healthB_InputMask;
            }
            set
            {
                if (this.m_healthB_InputMask != value)
                {
                    this.m_healthB_InputMask = value;
                    this.OnPropertyChanged("HealthB_InputMask");
                }
            }
        }

    
        public static List<DataBindingHelper.EnumerationValue> GetPumpPowerEnumStringList()
        {
            // Builds a new list on every call, pairing a localized resource string with each of
            // the four PumpPowerEnum values in the order On, Off, StandBy, Init. Callers can
            // change the returned list without affecting later calls.
            return new List<DataBindingHelper.EnumerationValue>
            {
                new DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_On, PumpPowerEnum.Pump_On),
                new DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_Off, PumpPowerEnum.Pump_Off),
                new DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_StandBy, PumpPowerEnum.Pump_Standby),
                new DataBindingHelper.EnumerationValue(Resources.PumpStatusResources.Enum_PumpPower_Init, PumpPowerEnum.Pump_Init),
            };
        }

        public string OperationMode_DisplayValue
        {
            get
            {
                // Starts empty, so any OperationMode value outside the three cases below yields an
                // empty string rather than an exception.
                string result = string.Empty;
                switch (OperationMode)
                {
                    case StatusOperationModeEnum.Micro_Mode:
                        result = Resources.PumpStatusResources.String_OperationMode_Micro;
                        break;
                    case StatusOperationModeEnum.Normal_Mode:
                        result = Resources.PumpStatusResources.String_OperationMode_Normal;
                        break;
                    case StatusOperationModeEnum.Test_Mode:
                        result = Resources.PumpStatusResources.String_OperationMode_Test;
                        break;
                }
                return result;
            }
        }
        
        /// <remarks/>

        private StatusEmulationType m_emulation;

        /// <remarks/>
        public StatusEmulationType Emulation
        {
            get
            {
                // Created once in a constructor; EmulationSpecified, not the object's presence,
                // marks whether it carries data.
                return this.m_emulation;
            }
        }

        IStatusEmulationType IPumpStatus.Emulation
        {
            get
            {
                // Interface view of the same emulation instance.
                return this.m_emulation;
            }
        }

        private bool m_emulationSpecified;

        /// <remarks/>
        public bool EmulationSpecified
        {
            get
            {
                // Stored flag. OnCopyFromSerializer sets it to whether the serialized emulation is
                // non-null, and OnCopyToSerializer passes it to ToSerObject.
                return this.m_emulationSpecified;
            }
            set
            {
                if (this.m_emulationSpecified != value)
                {
                    this.m_emulationSpecified = value;
                    this.OnPropertyChanged("EmulationSpecified");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlow_Unit
        {
            // The value always comes from m_primaryFlowHelper. An assignment does not change what
            // is read afterwards.
            get { return m_primaryFlowHelper.Unit; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PrimaryFlow_FormatString
        {
            get { return m_primaryFlowHelper.FormatString; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlow_InputMask
        {
            get { return m_primaryFlowHelper.InputMask; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double PrimaryFlow_DisplayValue
        {
            // Both directions go through the helper, which converts between the stored value and
            // the displayed one.
            get { return m_primaryFlowHelper.DisplayValue; }
            set { m_primaryFlowHelper.DisplayValue = value; }
        }

        // Flow helper properties
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            // Read from m_flowHelper, which refreshes on configuration changes. Assigned values do
            // not change what is read.
            get { return m_flowHelper.Unit; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Flow_DisplayValue
        {
            // Delegates to the helper. Writing a display value updates the underlying Flow through
            // the helper.
            get { return m_flowHelper.DisplayValue; }
            set { m_flowHelper.DisplayValue = value; }
        }


        // Pressure helper properties
        // configured unit
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            // Computed from the configuration on every read, so it follows unit changes without
            // any stored state.
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured format string
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            // Receives this object and the property name so that ConversionHelper can build the
            // format for that specific property.
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            // Same pattern as Pressure_FormatString, giving the input mask for the configured
            // pressure unit.
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // Display value
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            // Pressure is kept in the standard unit and converted to the configured unit on each
            // read.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(Pressure, (PumpConfig)this.Root.Configuration); }
            // Converts back to the standard unit and assigns Pressure, so the change-only check of
            // Pressure applies. A display value that converts to the current Pressure raises
            // nothing. Otherwise "Pressure" is raised, then "Pressure_DisplayValue".
            set { Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration); }
        }

        // Pressure helper properties
        // configured unit
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxPressureSystemLimit_Unit
        {
            // Same configured pressure unit as Pressure_Unit, because all pressures share the
            // configuration's unit.
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured format string
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_FormatString
        {
            // Passes its own property name so that ConversionHelper can build the format for the
            // system limit.
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureSystemLimit", (PumpConfig)this.Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureSystemLimit", (PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // Display value
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double MaxPressureSystemLimit_DisplayValue
        {
            // Converts the stored standard-unit limit to the configured unit on each read.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(MaxPressureSystemLimit, (PumpConfig)this.Root.Configuration); }
            // Writes through MaxPressureSystemLimit, so the change-only check and the follow-up
            // _DisplayValue notification both apply.
            set { MaxPressureSystemLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)this.Root.Configuration); }
        }

        // Pressure helper properties
        // configured unit
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_Unit
        {
            // Same configured unit as the other pressure properties.
            get { return ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured format string
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureMethodLimit", (PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // configured input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureMethodLimit", (PumpConfig)Root.Configuration); }
            set
            {
                /* XmlElement should be serializable but no setter available. */
            }
        }

        // Display value
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxPressureMethodLimit_DisplayValue
        {
            // Converts the stored standard-unit limit to the configured unit on each read.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(MaxPressureMethodLimit, (PumpConfig)this.Root.Configuration); }
            // Writes through MaxPressureMethodLimit, which raises its own name and then
            // MaxPressureMethodLimit_DisplayValue when the value changes.
            set { MaxPressureMethodLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration); }
        }

        /// <remarks/>

        private string ripple_UnitField;

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Ripple_Unit
        {
            get
            {
                return this.ripple_UnitField;
            }
            set
            {
                // Unlike the pressure companions, the Ripple unit, format and mask are stored
                // strings. That makes OnCopyFrom's assignments to them effective.
                if (this.ripple_UnitField != value)
                {
                    this.ripple_UnitField = value;
                    this.OnPropertyChanged("Ripple_Unit");
                }
            }
        }

        /// <remarks/>
        private string ripple_FormatStringField;

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
                    this.OnPropertyChanged("Ripple_FormatString");
                }
            }
        }

        /// <remarks/>
        private string ripple_InputMaskField;

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
                    this.OnPropertyChanged("Ripple_InputMask");
                }
            }
        }

        private string m_EMPVDutyCycle_Unit;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string EMPVDutyCycle_Unit
        {
            get { return m_EMPVDutyCycle_Unit; }
            set
            {
                // Stored presentation string with change-only notification.
                if (m_EMPVDutyCycle_Unit != value)
                {
                    m_EMPVDutyCycle_Unit = value;
                    OnPropertyChanged("EMPVDutyCycle_Unit");
                }
            }
        }

        private string m_EMPVDutyCycle_FormatString;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EMPVDutyCycle_FormatString
        {
            get { return m_EMPVDutyCycle_FormatString; }
            set
            {
                if (m_EMPVDutyCycle_FormatString != value)
                {
                    m_EMPVDutyCycle_FormatString = value;
                    OnPropertyChanged("EMPVDutyCycle_FormatString");
                }
            }
        }

        private string m_EMPVDutyCycle_InputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EMPVDutyCycle_InputMask
        {
            get { return m_EMPVDutyCycle_InputMask; }
            set
            {
                if (m_EMPVDutyCycle_InputMask != value)
                {
                    m_EMPVDutyCycle_InputMask = value;
                    OnPropertyChanged("EMPVDutyCycle_InputMask");
                }
            }
        }

        /// <remarks/>
        private string m_prepPumpClusterFlowInputMask;
        private string m_prepPumpClusterFlowFormatString;
        private string m_prepPumpClusterFlowUnit;
        /// <summary>
        /// Prep cluster flow and its three presentation strings are plain stored fields with no
        /// helper or conversion.
        /// </summary>
        private double m_prepPumpClusterFlow;

        /// <remarks/>
        public double PrepPumpClusterFlow
        {
            get { return m_prepPumpClusterFlow; }
            set
            {
                // Stored value with change-only notification. The copy methods gate it on
                // PrepPumpClusterFlowSpecified.
                if (m_prepPumpClusterFlow != value)
                {
                    m_prepPumpClusterFlow = value;
                    OnPropertyChanged("PrepPumpClusterFlow");
                }
            }
        }

	    /// <remarks/>
	    [IncludeIntoReport(false)]
	    [NoLimitCheck(true)]
	    public string PrepPumpClusterFlow_Unit
	    {
            get { return m_prepPumpClusterFlowUnit; }
            set
            {
                if (m_prepPumpClusterFlowUnit != value)
                {
                    m_prepPumpClusterFlowUnit = value;
                    OnPropertyChanged("PrepPumpClusterFlow_Unit");
                }
            }
	    }

	    /// <remarks/>
	    [NoLimitCheck(true)]
	    [IncludeIntoReport(false)]
	    public string PrepPumpClusterFlow_FormatString
	    {
            get { return m_prepPumpClusterFlowFormatString; }
            set
            {
                if (m_prepPumpClusterFlowFormatString != value)
                {
                    m_prepPumpClusterFlowFormatString = value;
                    OnPropertyChanged("PrepPumpClusterFlow_FormatString");
                }
            }
	    }

	    /// <remarks/>
	    [IncludeIntoReport(false)]
	    [NoLimitCheck(true)]
	    public string PrepPumpClusterFlow_InputMask
	    {
            get { return m_prepPumpClusterFlowInputMask; }
            set
            {
                if (m_prepPumpClusterFlowInputMask != value)
                {
                    m_prepPumpClusterFlowInputMask = value;
                    OnPropertyChanged("PrepPumpClusterFlow_InputMask");
                }
            }
	    }

        /// <remarks/>
        public bool PrepPumpClusterFlowSpecified
        {
            get
            {
                // True only when the pump's cluster role is ClusterMaster; any other role makes
                // the cluster flow absent for copying and serialization.
                return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
                    SupportedPumpCapabilities.PrepPumpClusterModuleRole == 
                    PrepPumpClusterModuleRole.ClusterMaster;
            }
        }

        /// <summary>
        /// Maps a capability name to the status flag computed from it. For example,
        /// IsPrimingSupported becomes IsPrimingExecutingSpecified. Only these three names are
        /// relayed; any other capability change raises nothing here.
        /// </summary>
        private void SupportedPumpCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsExtendedPurgingSupported":
                    this.OnPropertyChanged("IsExtendedPurgingExecutingSpecified");
                    break;
                
                case "IsPrimingSupported":
                    this.OnPropertyChanged("IsPrimingExecutingSpecified");
                    break;
                
                case "IsWasteBottleFillingSupported":
                    this.OnPropertyChanged("WasteBottleFillingSpecified");
                    break;
            }
        }

        /// <summary>
        /// Any list change, whether add, remove or reset, raises both names. MixerTypeSpecified is
        /// recomputed from the list count on its next read.
        /// </summary>
        private void SupportedMixerTypes_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("MixerTypeSpecified");
            OnPropertyChanged("MixerNameSpecified");
        }

        /// <remarks/>
        IBottleFillings IPumpStatus.GetBottleFillings(int pumpChannel, int ssvPosition)
        {
            // Both the Specified flag and the value must be true to use the valve layout. If the
            // flag is false, the value is ignored.
            if (((IPumpConfig)this.Root.Configuration).IsSolventSelectionValveInstalledSpecified &&
                ((IPumpConfig)this.Root.Configuration).IsSolventSelectionValveInstalled)
            {
                // Each channel owns two consecutive entries when the valve is installed. For
                // example, pumpChannel 1 and ssvPosition 1 give index 2*1+1 = 3. An index beyond
                // the list makes the BindingList indexer throw ArgumentOutOfRangeException.
                return this.BottleFillings[2 * pumpChannel + ssvPosition];
            }
            else
            {
                //if not installed, return BottleFillng for channel A or B
                return this.BottleFillings[pumpChannel];
            }
        }

        /// <newable />
        protected override object CreateSerializerObject()
        {
            // Gives the base type a fresh serializer-model object for the copy-to-serializer path.
            return new Agilent.LCDrivers.Pump.Serializer.PumpStatus();
        }

        /// <summary>
        /// Element factory passed to ListHelper for BottleFillings. With infrastructure data the
        /// new element is blank. Otherwise it is seeded from the Default object's element at the
        /// same index, so Default must hold at least index+1 fillings. For example, index 3 reads
        /// Default.BottleFillings[3].
        /// </summary>
        private BottleFillingsType CreateBottleFilling(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new BottleFillingsType((PumpStatus)this.Root);
            }
            else
            {
                // set default property
                return new BottleFillingsType((PumpStatus)this.Root, ((PumpStatus)Default).BottleFillings[index]);
            }
        }

        /// <summary>
        /// Same factory rule as CreateBottleFilling, applied to SolventComposition and the Default
        /// object's solvent elements.
        /// </summary>
        private StatusSolventElementType CreateSolventElement(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new StatusSolventElementType((PumpStatus)this.Root);
            }
            else
            {
                // set default property
                return new StatusSolventElementType((PumpStatus)this.Root, ((PumpStatus)Default).SolventComposition[index]);
            }
        }

        /// <copyFrom />
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base members are copied before the pump-specific ones.
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is not a PumpStatus.
            PumpStatus source = (PumpStatus)src;
            // CreateBottleFilling is supplied as the element factory for entries the list copy
            // needs to create.
            ListHelper.CopyFrom(BottleFillings, source.BottleFillings, CreateBottleFilling);
            // Goes through m_flowHelper's setter rather than a field.
            Flow = source.Flow;
            Pressure = source.Pressure;
            MaxPressureSystemLimit = source.MaxPressureSystemLimit;
            MaxPressureMethodLimit = source.MaxPressureMethodLimit;
            PumpPower = source.PumpPower;
            Ripple = source.Ripple;
            RippleSpecified = source.RippleSpecified;
            ListHelper.CopyFrom(SolventComposition, source.SolventComposition, CreateSolventElement);
            // Copies into the existing sub-object instead of replacing it, because the instance
            // was registered with the base in Init.
            WasteBottleFilling.CopyFrom(source.WasteBottleFilling);
            IsExtendedPurgingExecuting = source.IsExtendedPurgingExecuting;
            IsPrimingExecuting = source.IsPrimingExecuting;
            IsConditioningExecuting = source.IsConditioningExecuting;
            IsFilterBackFlushExecuting = source.IsFilterBackFlushExecuting;
            MixerType = source.MixerType;
            MixerName = source.MixerName;
            MixerNameSpecified = source.MixerNameSpecified;
            IsOperatingPressureFlowReductionOn = source.IsOperatingPressureFlowReductionOn;
            MaxPressureLimitedBy = source.MaxPressureLimitedBy;
            Emulation.CopyFrom(source.Emulation);
            EmulationSpecified = source.EmulationSpecified;

            // helper properties
            this.Flow_FormatString = source.Flow_FormatString;
            this.Flow_InputMask = source.Flow_InputMask;
            this.Flow_Unit = source.Flow_Unit;

            this.Pressure_FormatString = source.Pressure_FormatString;
            this.Pressure_InputMask = source.Pressure_InputMask;
            this.Pressure_Unit = source.Pressure_Unit;

            this.MaxPressureSystemLimit_FormatString = source.MaxPressureSystemLimit_FormatString;
            this.MaxPressureSystemLimit_InputMask = source.MaxPressureSystemLimit_InputMask;
            this.MaxPressureSystemLimit_Unit = source.MaxPressureSystemLimit_Unit;

            this.MaxPressureMethodLimit_FormatString = source.MaxPressureMethodLimit_FormatString;
            this.MaxPressureMethodLimit_InputMask = source.MaxPressureMethodLimit_InputMask;
            this.MaxPressureMethodLimit_Unit = source.MaxPressureMethodLimit_Unit;

            this.Ripple_FormatString = source.Ripple_FormatString;
            this.Ripple_InputMask = source.Ripple_InputMask;
            this.Ripple_Unit = source.Ripple_Unit;

            // Gated on this object's capability, not the source's. An unsupported value keeps
            // whatever it held before.
            if (this.PrimaryFlowSpecified)
                this.PrimaryFlow = source.PrimaryFlow;

            if (this.EMPVDutyCycleSpecified)
                EMPVDutyCycle = source.EMPVDutyCycle;

            // Copied unconditionally, unlike the gated scalar values around it.
            this.CapNanoPurgeStatus.CopyFrom(source.CapNanoPurgeStatus);

            if (this.FastCompositionChangeExecutingSpecified)
                FastCompositionChangeExecuting = source.FastCompositionChangeExecuting;

            if (this.OperationModeSpecified)
                OperationMode = source.OperationMode;

            this.PrepPurgeValveStatus.CopyFrom(source.PrepPurgeValveStatus);

            if (this.PrepPumpClusterFlowSpecified)
                PrepPumpClusterFlow = source.PrepPumpClusterFlow;

            // The flag is copied before the check, so the source's flag decides. With false, the
            // QuickMixStatus contents are left unchanged.
            QuickMixStatusSpecified = source.QuickMixStatusSpecified;
            if (QuickMixStatusSpecified)
                this.QuickMixStatus.CopyFrom(source.QuickMixStatus);
            // The flag is set before the value, so listeners of ValvePosition see the new flag.
            this.ValvePositionSpecified = source.ValvePositionSpecified;
            this.ValvePosition = source.ValvePosition;

            // Health values and flags are copied whatever their Specified state.
            this.HealthSpecified = source.HealthSpecified;
            this.Health = source.Health;
            this.Health_FormatString = source.Health_FormatString;
            this.Health_InputMask = source.Health_InputMask;
            this.Health_Unit = source.Health_Unit;

            this.HealthBSpecified = source.HealthBSpecified;
            this.HealthB = source.HealthB;
            this.HealthB_FormatString = source.HealthB_FormatString;
            this.HealthB_InputMask = source.HealthB_InputMask;
            this.HealthB_Unit = source.HealthB_Unit;
        }

        /// <copyFromSerializer />
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base members are filled before the pump-specific ones.
            base.OnCopyFromSerializer(serObj);

            // Throws InvalidCastException if serObj is not a Serializer.PumpStatus.
            Agilent.LCDrivers.Pump.Serializer.PumpStatus source = (Agilent.LCDrivers.Pump.Serializer.PumpStatus)serObj;
            ListHelper.CopyFromSerializer(BottleFillings, source.BottleFillings, CreateBottleFilling);
            Flow = FromSerDouble(source.Flow);
            Pressure = FromSerDouble(source.Pressure);
            MaxPressureMethodLimit = FromSerDouble(source.MaxPressureMethodLimit);
            MaxPressureSystemLimit = FromSerDouble(source.MaxPressureSystemLimit);
            // MapPumpPower throws ArgumentException for an unknown serializer value. Members
            // assigned before this line keep their new values.
            PumpPower = FromSerEnum(MapPumpPower(source.PumpPower));
            Ripple = FromSerDouble(source.Ripple);
            RippleSpecified = source.RippleSpecified;
            ListHelper.CopyFromSerializer(SolventComposition, source.SolventComposition, CreateSolventElement);
            // A null serialized emulation means absent, and the existing Emulation contents stay
            // as they were.
            EmulationSpecified = (source.Emulation != null);
            if (EmulationSpecified)
                FromSerObject(this.Emulation, source.Emulation);
            // The flag is set here but only used after the MixerName lines.
            QuickMixStatusSpecified = (source.QuickMixStatus != null);
            MixerName = source.MixerName;
            // A null serialized name clears the flag. The name itself is still assigned, so
            // MixerName also becomes null.
            MixerNameSpecified = (source.MixerName != null);
            if (QuickMixStatusSpecified)
                FromSerObject(QuickMixStatus, source.QuickMixStatus);

            // null means absent, and the null value is stored as well.
            this.ValvePositionSpecified = (source.ValvePosition != null);
            this.ValvePosition = source.ValvePosition;

            // Health flags come from the serializer's own Specified fields, not from capabilities.
            this.HealthSpecified = source.HealthSpecified;
            this.Health = source.Health;
            this.HealthBSpecified = source.HealthBSpecified;
            this.HealthB = source.HealthB;

            // With infrastructure data, each capability-gated value is read only when this pump
            // supports it, and otherwise keeps its current value. The two-argument FromSer calls
            // also receive the source's own Specified flag.
            if (ContainsInfrastructureData)
            {
                if (WasteBottleFillingSpecified)
                    FromSerObject(this.WasteBottleFilling, source.WasteBottleFilling);

                if (IsPrimingExecutingSpecified)
                    this.IsPrimingExecuting = FromSerBool(source.IsPrimingExecuting, source.IsPrimingExecutingSpecified);
                if (IsExtendedPurgingExecutingSpecified)
                    this.IsExtendedPurgingExecuting = FromSerBool(source.IsExtendedPurgingExecuting, source.IsExtendedPurgingExecutingSpecified);
                if (IsConditioningExecutingSpecified)
                    this.IsConditioningExecuting = FromSerBool(source.IsConditioningExecuting, source.IsConditioningExecutingSpecified);
                if (IsFilterBackFlushExecutingSpecified)
                    this.IsFilterBackFlushExecuting = FromSerBool(source.IsFilterBackFlushExecuting, source.IsFilterBackFlushExecutingSpecified);
                // Helper.MapMixerType converts the serializer enum before FromSerEnum applies the
                // source's Specified flag.
                if (MixerTypeSpecified)
                    this.MixerType = FromSerEnum(Helper.MapMixerType(source.MixerType), source.MixerTypeSpecified);
                if (this.IsOperatingPressureFlowReductionOnSpecified)
                    this.IsOperatingPressureFlowReductionOn = FromSerBool(source.IsOperatingPressureFlowReductionOn, source.IsOperatingPressureFlowReductionOnSpecified);
                if (this.MaxPressureLimitedBySpecified)
                    this.MaxPressureLimitedBy = FromSerString(source.MaxPressureLimitedBy);

                if (this.PrimaryFlowSpecified)
                    this.PrimaryFlow = FromSerDouble(source.PrimaryFlow, source.PrimaryFlowSpecified);

                if (this.EMPVDutyCycleSpecified)
                    this.EMPVDutyCycle = FromSerDouble(source.EMPVDutyCycle, source.EMPVDutyCycleSpecified);

                if (this.CapNanoPurgeStatusSpecified)
                    FromSerObject(this.CapNanoPurgeStatus, source.CapNanoPurgeStatus);

                if (this.FastCompositionChangeExecutingSpecified)
                    FastCompositionChangeExecuting = FromSerBool(source.FastCompositionChangeExecuting, source.FastCompositionChangeExecutingSpecified);

                // MapStatusOperationMode throws ArgumentException for a serializer value it does
                // not map.
                if (this.OperationModeSpecified)
                    OperationMode = FromSerEnum(MapStatusOperationMode(source.OperationMode));

                if (this.PrepPurgeValveStatusSpecified)
                    FromSerObject(this.PrepPurgeValveStatus, source.PrepPurgeValveStatus);

                // Read only when this pump is a cluster master.
                if (this.PrepPumpClusterFlowSpecified)
                    this.PrepPumpClusterFlow = FromSerDouble(source.PrepPumpClusterFlow); 
            }
            else
            {
                //copy default values
                FromSerObject(this.WasteBottleFilling, source.WasteBottleFilling, ((PumpStatus)Default).WasteBottleFilling, WasteBottleFillingSpecified);
                // Every value is assigned in this branch whatever the capability. Each call also
                // receives the Default object's value and this object's capability flag, so the
                // FromSer helper can choose between the serialized and the default value.
                this.IsPrimingExecuting = FromSerBool(source.IsPrimingExecuting, source.IsPrimingExecutingSpecified, ((PumpStatus)Default).IsPrimingExecuting, IsPrimingExecutingSpecified);
                this.IsExtendedPurgingExecuting = FromSerBool(source.IsExtendedPurgingExecuting, source.IsExtendedPurgingExecutingSpecified, ((PumpStatus)Default).IsExtendedPurgingExecuting, IsExtendedPurgingExecutingSpecified);
                this.IsConditioningExecuting = FromSerBool(source.IsConditioningExecuting, source.IsConditioningExecutingSpecified, ((PumpStatus)Default).IsConditioningExecuting, IsConditioningExecutingSpecified);
                this.IsFilterBackFlushExecuting = FromSerBool(source.IsFilterBackFlushExecuting, source.IsFilterBackFlushExecutingSpecified, ((PumpStatus)Default).IsFilterBackFlushExecuting, IsFilterBackFlushExecutingSpecified);
                this.MixerType = FromSerEnum(Helper.MapMixerType(source.MixerType), source.MixerTypeSpecified, ((PumpStatus)Default).MixerType, MixerTypeSpecified);
                this.IsOperatingPressureFlowReductionOn = FromSerBool(source.IsOperatingPressureFlowReductionOn, source.IsOperatingPressureFlowReductionOnSpecified, ((PumpStatus)Default).IsOperatingPressureFlowReductionOn, this.IsOperatingPressureFlowReductionOnSpecified);
                this.MaxPressureLimitedBy = FromSerString(source.MaxPressureLimitedBy, ((PumpStatus)Default).MaxPressureLimitedBy, this.MaxPressureLimitedBySpecified);
                this.PrimaryFlow = FromSerDouble(source.PrimaryFlow, ((PumpStatus)Default).PrimaryFlow, this.PrimaryFlowSpecified);
                this.EMPVDutyCycle = FromSerDouble(source.EMPVDutyCycle, ((PumpStatus)Default).EMPVDutyCycle, this.EMPVDutyCycleSpecified);
                FromSerObject(this.CapNanoPurgeStatus, source.CapNanoPurgeStatus, ((PumpStatus)Default).CapNanoPurgeStatus, this.CapNanoPurgeStatusSpecified);
                this.FastCompositionChangeExecuting = FromSerBool(source.FastCompositionChangeExecuting, source.FastCompositionChangeExecutingSpecified, ((PumpStatus)Default).FastCompositionChangeExecuting, this.FastCompositionChangeExecutingSpecified);
                
                // The serialized enum is mapped before FromSerEnum sees the Specified flags, so an
                // unmapped value throws ArgumentException even if it would not be used.
                OperationMode = FromSerEnum(MapStatusOperationMode(source.OperationMode),
                    source.OperationModeSpecified, ((PumpStatus)Default).OperationMode, OperationModeSpecified);
                
                // Sub-object version of the same pattern, with the Default object's
                // PrepPurgeValveStatus and this pump's capability flag.
                FromSerObject(this.PrepPurgeValveStatus, source.PrepPurgeValveStatus, ((PumpStatus)Default).PrepPurgeValveStatus, this.PrepPurgeValveStatusSpecified);
                PrepPumpClusterFlow = FromSerDouble(source.PrepPumpClusterFlow,
                    ((PumpStatus)Default).PrepPumpClusterFlow, PrepPumpClusterFlowSpecified);
            }
        }

        /// <copyToSerializer_ContainsInfrastructureData />
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base members are written before the pump-specific ones.
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.PumpStatus destination = (Agilent.LCDrivers.Pump.Serializer.PumpStatus)serObj;
            // Both lists are converted element by element into serializer types.
            destination.BottleFillings = ListHelper.CopyToSerializer<BottleFillingsType, Agilent.LCDrivers.Pump.Serializer.BottleFillingsType>(
                BottleFillings, true);
            destination.Flow = Flow;
            destination.Pressure = Pressure;
            destination.MaxPressureMethodLimit = MaxPressureMethodLimit;
            destination.MaxPressureSystemLimit = MaxPressureSystemLimit;
            // MapPumpPower throws ArgumentException for a PumpPower value outside its four cases.
            destination.PumpPower = MapPumpPower(PumpPower);
            destination.Ripple = Ripple;
            destination.RippleSpecified = RippleSpecified;
            destination.SolventComposition = ListHelper.CopyToSerializer<StatusSolventElementType, Agilent.LCDrivers.Pump.Serializer.SolventElementType>(
                SolventComposition, true);
            // ToSerObject receives the capability flag along with the sub-object.
            destination.WasteBottleFilling = ToSerObject<Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType>(this.WasteBottleFilling, WasteBottleFillingSpecified);
            destination.IsPrimingExecuting = IsPrimingExecuting;
            // The Specified flags written here are this pump's capability flags, not stored state.
            // A pump without priming support writes false even if IsPrimingExecuting is true.
            destination.IsPrimingExecutingSpecified = IsPrimingExecutingSpecified;
            destination.IsExtendedPurgingExecuting = IsExtendedPurgingExecuting;
            destination.IsExtendedPurgingExecutingSpecified = IsExtendedPurgingExecutingSpecified;
            destination.IsConditioningExecuting = IsConditioningExecuting;
            destination.IsConditioningExecutingSpecified = IsConditioningExecutingSpecified;
            destination.IsFilterBackFlushExecuting = IsFilterBackFlushExecuting;
            destination.IsFilterBackFlushExecutingSpecified = IsFilterBackFlushExecutingSpecified;
            // Mixer type is always mapped and written. Its Specified flag comes from whether any
            // mixer types are supported.
            destination.MixerType = Helper.MapMixerType(MixerType);
            destination.MixerTypeSpecified = MixerTypeSpecified;
            // ToSerString receives MixerNameSpecified along with the name.
            destination.MixerName = ToSerString(MixerName, MixerNameSpecified);
            destination.IsOperatingPressureFlowReductionOnSpecified = IsOperatingPressureFlowReductionOnSpecified;
            destination.IsOperatingPressureFlowReductionOn = IsOperatingPressureFlowReductionOn;
            destination.MaxPressureLimitedBy = MaxPressureLimitedBy;

            // The flag is always written, but the value only when supported, so an unsupported
            // value leaves the destination's own PrimaryFlow untouched.
            destination.PrimaryFlowSpecified = this.PrimaryFlowSpecified;
            if (PrimaryFlowSpecified)
                destination.PrimaryFlow = PrimaryFlow;

            // Same pattern as PrimaryFlow, gated on the operation-mode capability.
            destination.EMPVDutyCycleSpecified = this.EMPVDutyCycleSpecified;
            if (this.EMPVDutyCycleSpecified)
                destination.EMPVDutyCycle = EMPVDutyCycle;

            destination.CapNanoPurgeStatus = ToSerObject<Serializer.CapNanoPurgeStatusType>(this.CapNanoPurgeStatus, CapNanoPurgeStatusSpecified);

            destination.FastCompositionChangeExecutingSpecified = FastCompositionChangeExecutingSpecified;
            if (FastCompositionChangeExecuting)
                destination.FastCompositionChangeExecuting = FastCompositionChangeExecuting;

            // The mode is mapped only when supported, so MapStatusOperationMode is not reached for
            // pumps without mode selection.
            destination.OperationModeSpecified = OperationModeSpecified;
            if (this.OperationModeSpecified)
                destination.OperationMode = MapStatusOperationMode(OperationMode);

            // The stored EmulationSpecified flag, not a capability, is passed to ToSerObject with
            // the emulation.
            destination.Emulation = ToSerObject<Agilent.LCDrivers.Pump.Serializer.EmulationType>(this.Emulation, EmulationSpecified);

            destination.PrepPurgeValveStatus = ToSerObject<Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType>(this.PrepPurgeValveStatus, PrepPurgeValveStatusSpecified);

            // The flag is written from the cluster role; the flow value only for a cluster master.
            destination.PrepPumpClusterFlowSpecified = PrepPumpClusterFlowSpecified;
            if (this.PrepPumpClusterFlowSpecified)
                destination.PrepPumpClusterFlow = PrepPumpClusterFlow;
            
            // QuickMixStatusSpecified is passed to ToSerObject with the sub-object.
            destination.QuickMixStatus = ToSerObject<Serializer.QuickMixStatusType>(this.QuickMixStatus, QuickMixStatusSpecified);

            destination.ValvePosition = ToSerString(ValvePosition, ValvePositionSpecified);

            // Health values and flags are written unconditionally.
            destination.HealthSpecified = HealthSpecified;
            destination.Health = Health;
            destination.HealthBSpecified = HealthBSpecified;
            destination.HealthB = HealthB;
        }

        /// <summary>
        /// One-to-one mapping by member name. For example, Serializer Normal_Mode becomes
        /// Normal_Mode. Any other value throws ArgumentException naming it.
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
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, with the same three members; any other value throws
        /// ArgumentException.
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
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps the four serializer power states by name; any other value throws ArgumentException
        /// with the value's text.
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
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse power-state mapping used by OnCopyToSerializer; unmapped values throw
        /// ArgumentException.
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
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
    }
}
