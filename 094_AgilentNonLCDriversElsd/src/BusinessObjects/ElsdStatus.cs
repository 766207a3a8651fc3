/*
 * Holds the evaporative light scattering detector's status as a bindable object. Each settable
 * property stores its value and raises a change notification only when the new value differs from
 * the old one. The object converts to and from a Ser.ElsdStatus: OnCopyToSerializer writes into
 * one, and OnCopyFromSerializer reads from one, passing each enum through a private mapper that
 * throws on values it does not list. A nested EMFStatusType is created once in the constructor and
 * is then filled in place by every copy. Pressure's unit, format and input mask come from the root
 * configuration, and Pressure_DisplayValue converts between the stored and configured units.
 */
using System;
using Ser = Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Sealed status object built on StatusBaseType. Besides the measured values, it carries
    /// per-quantity unit, format-string and input-mask strings for display.
    /// </summary>
    public sealed class ElsdStatus : StatusBaseType, IElsdStatus
    {
        #region Fields
        /// <summary>
        /// Backing fields for the public properties. Setters compare against these fields before
        /// notifying, so writing a field directly would skip change notification.
        /// </summary>
        private DeviceReadyStates notReadyStateField;
        private string notReadyTextField;
        private DeviceErrorStates errorStateField;
        private string errorTextField;
        private DeviceRunStates runStateField;
        private double runtimeField;
        private double posttimeField;
        private DeviceConnectionStates connectionStateField;
        private double methodRuntimeField;
        private double methodPosttimeField;
        private bool isAcquisitionJobExecutingField;
        /// <summary>
        /// Nested EMF status. It is assigned only in the constructors and has no setter, so copies
        /// fill this same instance instead of replacing it.
        /// </summary>
        private EMFStatusType eMFStatusField;
        private double temperatureField;
        private double pressureField;
        private double gainField;
        private double filterField;
        private bool lightSourceField;
        private bool gasValveField;
        private bool balancingField;
        /// <summary>
        /// Display metadata for each quantity, stored as plain strings. Pressure has no such fields
        /// because its unit, format and mask are computed from the configuration.
        /// </summary>
        private string runtime_UnitField;
        private string runtime_FormatStringField;
        private string runtime_InputMaskField;
        private string posttime_UnitField;
        private string posttime_FormatStringField;
        private string posttime_InputMaskField;
        private string methodRuntime_UnitField;
        private string methodRuntime_FormatStringField;
        private string methodRuntime_InputMaskField;
        private string methodPosttime_UnitField;
        private string methodPosttime_FormatStringField;
        private string methodPosttime_InputMaskField;
        private string temperature_UnitField;
        private string temperature_FormatStringField;
        private string temperature_InputMaskField;
        private string gain_UnitField;
        private string gain_FormatStringField;
        private string gain_InputMaskField;
        private string filter_UnitField;
        private string filter_FormatStringField;
        private string filter_InputMaskField;
        #endregion Fields

        /// <summary>
        /// Creates the nested EMF status with this object as its parent, then passes it to
        /// RegisterNestedObject; the field must be assigned before that call.
        /// </summary>
        public ElsdStatus(ElsdConfig configuration)
            : base(configuration)
        {
 			eMFStatusField = new EMFStatusType(this);   
        	RegisterNestedObject(eMFStatusField);        
        }   
        /// <summary>
        /// Variant that also takes default data; the nested EMF status is built from
        /// defaultData.EMFStatus. A null defaultData throws at that member access.
        /// </summary>
        public ElsdStatus(ElsdConfig configuration, ElsdStatus defaultData)
            : base(configuration, defaultData)
        {
 			eMFStatusField = new EMFStatusType(this,defaultData.EMFStatus);        
        	RegisterNestedObject(eMFStatusField);       
        }   	

        #region Serializer Mapping
        /// <summary>
        /// Converts the serializer's ready-state enum to the business enum member of the same name;
        /// the overload below does the reverse, and the compiler picks between them by the
        /// argument's enum type.
        /// </summary>
        private static BusinessObjects.DeviceReadyStates MapDeviceReadyStates(Ser.DeviceReadyStates src)
        {
            switch (src)
            {
                case Ser.DeviceReadyStates.eUnknown: return BusinessObjects.DeviceReadyStates.eUnknown;
                case Ser.DeviceReadyStates.eReady: return BusinessObjects.DeviceReadyStates.eReady;
                case Ser.DeviceReadyStates.eNotReady: return BusinessObjects.DeviceReadyStates.eNotReady;
                // Any value outside the three listed cases, such as an integer cast to the enum,
                // ends here. It throws an ArgumentException whose message includes the value's
                // ToString text.
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }       
        /// <summary>
        /// Reverse ready-state mapping, used when writing to the serializer; it has the same three
        /// cases and the same throwing default.
        /// </summary>
        private static Ser.DeviceReadyStates MapDeviceReadyStates(BusinessObjects.DeviceReadyStates src)
        {
            switch (src)
            {
                case DeviceReadyStates.eUnknown: return Ser.DeviceReadyStates.eUnknown;
                case DeviceReadyStates.eReady: return Ser.DeviceReadyStates.eReady;
                case DeviceReadyStates.eNotReady: return Ser.DeviceReadyStates.eNotReady;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Error-state mapping from the serializer to the business enum; eUnknown, eError and
        /// eNoError each map to the member of the same name.
        /// </summary>
        private static BusinessObjects.DeviceErrorStates MapDeviceErrorStates(Ser.DeviceErrorStates src)
        {
            switch (src)
            {
                case Ser.DeviceErrorStates.eUnknown: return BusinessObjects.DeviceErrorStates.eUnknown;
                case Ser.DeviceErrorStates.eError: return BusinessObjects.DeviceErrorStates.eError;
                case Ser.DeviceErrorStates.eNoError: return BusinessObjects.DeviceErrorStates.eNoError;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }       
        /// <summary>
        /// Reverse error-state mapping used by OnCopyToSerializer; unlisted values throw as in the
        /// other mappers.
        /// </summary>
        private static Ser.DeviceErrorStates MapDeviceErrorStates(BusinessObjects.DeviceErrorStates src)
        {
            switch (src)
            {
                case DeviceErrorStates.eUnknown: return Ser.DeviceErrorStates.eUnknown;
                case DeviceErrorStates.eError: return Ser.DeviceErrorStates.eError;
                case DeviceErrorStates.eNoError: return Ser.DeviceErrorStates.eNoError;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Run-state mapping with seven cases. For example, Ser.DeviceRunStates.eRPostrun returns
        /// BusinessObjects.DeviceRunStates.eRPostrun, and a value not in the list throws
        /// ArgumentException.
        /// </summary>
        private static BusinessObjects.DeviceRunStates MapDeviceRunStates(Ser.DeviceRunStates src)
        {
            switch (src)
            {
                case Ser.DeviceRunStates.eUnknown: return BusinessObjects.DeviceRunStates.eUnknown;
                case Ser.DeviceRunStates.eRStandby: return BusinessObjects.DeviceRunStates.eRStandby;
                case Ser.DeviceRunStates.eRIdle: return BusinessObjects.DeviceRunStates.eRIdle;
                case Ser.DeviceRunStates.eRPrerun: return BusinessObjects.DeviceRunStates.eRPrerun;
                case Ser.DeviceRunStates.eRInjecting: return BusinessObjects.DeviceRunStates.eRInjecting;
                case Ser.DeviceRunStates.eRRun: return BusinessObjects.DeviceRunStates.eRRun;
                case Ser.DeviceRunStates.eRPostrun: return BusinessObjects.DeviceRunStates.eRPostrun;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }       
        /// <summary>
        /// Reverse run-state mapping; if a member is added to either run-state enum without a case
        /// here, writing that state to the serializer throws.
        /// </summary>
        private static Ser.DeviceRunStates MapDeviceRunStates(BusinessObjects.DeviceRunStates src)
        {
            switch (src)
            {
                case DeviceRunStates.eUnknown: return Ser.DeviceRunStates.eUnknown;
                case DeviceRunStates.eRStandby: return Ser.DeviceRunStates.eRStandby;
                case DeviceRunStates.eRIdle: return Ser.DeviceRunStates.eRIdle;
                case DeviceRunStates.eRPrerun: return Ser.DeviceRunStates.eRPrerun;
                case DeviceRunStates.eRInjecting: return Ser.DeviceRunStates.eRInjecting;
                case DeviceRunStates.eRRun: return Ser.DeviceRunStates.eRRun;
                case DeviceRunStates.eRPostrun: return Ser.DeviceRunStates.eRPostrun;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Connection-state mapping between the two enum types: eUnknown, eOnline and eOffline,
        /// with the usual throwing default.
        /// </summary>
        private static BusinessObjects.DeviceConnectionStates MapDeviceConnectionStates(Ser.DeviceConnectionStates src)
        {
            switch (src)
            {
                case Ser.DeviceConnectionStates.eUnknown: return BusinessObjects.DeviceConnectionStates.eUnknown;
                case Ser.DeviceConnectionStates.eOnline: return BusinessObjects.DeviceConnectionStates.eOnline;
                case Ser.DeviceConnectionStates.eOffline: return BusinessObjects.DeviceConnectionStates.eOffline;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }       
        private static Ser.DeviceConnectionStates MapDeviceConnectionStates(BusinessObjects.DeviceConnectionStates src)
        {
            switch (src)
            {
                case DeviceConnectionStates.eUnknown: return Ser.DeviceConnectionStates.eUnknown;
                case DeviceConnectionStates.eOnline: return Ser.DeviceConnectionStates.eOnline;
                case DeviceConnectionStates.eOffline: return Ser.DeviceConnectionStates.eOffline;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion Serializer Mapping

        #region Data Members

        /// <summary>
        /// Every settable data property follows this pattern. The setter compares, stores, then
        /// raises OnPropertyChanged with the property name, so assigning eReady twice notifies only
        /// once.
        /// </summary>
        public DeviceReadyStates NotReadyState
        {
            get { return notReadyStateField; }
            set 
            {
                if (notReadyStateField != value)
                {
                    notReadyStateField = value;    
                    OnPropertyChanged("NotReadyState");
                }
            }
        }

        /// <summary>
        /// For strings, != compares by value, so assigning an equal string from another instance
        /// raises no notification; switching between null and a non-null string does.
        /// </summary>
        public string NotReadyText
        {
            get { return notReadyTextField; }
            set 
            {
                if (notReadyTextField != value)
                {
                    notReadyTextField = value;    
                    OnPropertyChanged("NotReadyText");
                }
            }
        }

        public DeviceErrorStates ErrorState
        {
            get { return errorStateField; }
            set 
            {
                if (errorStateField != value)
                {
                    errorStateField = value;    
                    OnPropertyChanged("ErrorState");
                }
            }
        }

        public string ErrorText
        {
            get { return errorTextField; }
            set 
            {
                if (errorTextField != value)
                {
                    errorTextField = value;    
                    OnPropertyChanged("ErrorText");
                }
            }
        }

        public DeviceRunStates RunState
        {
            get { return runStateField; }
            set 
            {
                if (runStateField != value)
                {
                    runStateField = value;    
                    OnPropertyChanged("RunState");
                }
            }
        }

        /// <summary>
        /// Double setters use plain != as well. Because NaN != NaN is true, assigning NaN again and
        /// again raises a notification each time.
        /// </summary>
        public double Runtime
        {
            get { return runtimeField; }
            set 
            {
                if (runtimeField != value)
                {
                    runtimeField = value;    
                    OnPropertyChanged("Runtime");
                }
            }
        }

        public double Posttime
        {
            get { return posttimeField; }
            set 
            {
                if (posttimeField != value)
                {
                    posttimeField = value;    
                    OnPropertyChanged("Posttime");
                }
            }
        }

        public DeviceConnectionStates ConnectionState
        {
            get { return connectionStateField; }
            set 
            {
                if (connectionStateField != value)
                {
                    connectionStateField = value;    
                    OnPropertyChanged("ConnectionState");
                }
            }
        }
    
        public double MethodRuntime
        {
            get { return methodRuntimeField; }
            set 
            {
                if (methodRuntimeField != value)
                {
                    methodRuntimeField = value;    
                    OnPropertyChanged("MethodRuntime");
                }
            }
        }

        public double MethodPosttime
        {
            get { return methodPosttimeField; }
            set 
            {
                if (methodPosttimeField != value)
                {
                    methodPosttimeField = value;    
                    OnPropertyChanged("MethodPosttime");
                }
            }
        }

        /// <summary>
        /// A bool flag with the same compare-then-notify setter.
        /// </summary>
        public bool IsAcquisitionJobExecuting
        {
            get { return isAcquisitionJobExecutingField; }
            set 
            {
                if (isAcquisitionJobExecutingField != value)
                {
                    isAcquisitionJobExecutingField = value;    
                    OnPropertyChanged("IsAcquisitionJobExecuting");
                }
            }
        }

		/// <summary>
		/// Read-only access to the nested EMF status. The same instance is returned for the
		/// object's lifetime.
		/// </summary>
		public EMFStatusType EMFStatus
        {
            get { return eMFStatusField; }
        }

        /// <summary>
        /// Explicit implementation for IElsdStatus that returns the same instance typed as
        /// IEMFStatus.
        /// </summary>
        IEMFStatus IElsdStatus.EMFStatus
        {
            get { return this.EMFStatus; }
        }

        public double Temperature
        {
            get { return temperatureField; }
            set 
            {
                if (temperatureField != value)
                {
                    temperatureField = value;    
                    OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// Pressure is stored unconverted; this is the value sent to and read from the serializer.
        /// Any change here also raises a notification for Pressure_DisplayValue through the
        /// OnPropertyChanged override.
        /// </summary>
        public double Pressure
        {
            get { return pressureField; }
            set 
            {
                if (pressureField != value)
                {
                    pressureField = value;    
                    OnPropertyChanged("Pressure");
                }
            }
        }

        public double Gain
        {
            get { return gainField; }
            set 
            {
                if (gainField != value)
                {
                    gainField = value;    
                    OnPropertyChanged("Gain");
                }
            }
        }

        public double Filter
        {
            get { return filterField; }
            set 
            {
                if (filterField != value)
                {
                    filterField = value;    
                    OnPropertyChanged("Filter");
                }
            }
        }

        /// <summary>
        /// Bool status flag; as with the doubles, it is copied directly to and from the serializer
        /// without mapping.
        /// </summary>
        public bool LightSource
        {
            get { return lightSourceField; }
            set 
            {
                if (lightSourceField != value)
                {
                    lightSourceField = value;    
                    OnPropertyChanged("LightSource");
                }
            }
        }

        public bool GasValve
        {
            get { return gasValveField; }
            set 
            {
                if (gasValveField != value)
                {
                    gasValveField = value;    
                    OnPropertyChanged("GasValve");
                }
            }
        }

        public bool Balancing
        {
            get { return balancingField; }
            set 
            {
                if (balancingField != value)
                {
                    balancingField = value;    
                    OnPropertyChanged("Balancing");
                }
            }
        }
        #endregion Data Members

        #region Units

        /// <summary>
        /// Each unit, format-string and input-mask property below has the same attribute pair and
        /// the same compare-then-notify setter. They are copied by OnCopyFrom but are not part of
        /// the serializer exchange.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Runtime_Unit
        {
            get { return runtime_UnitField; }
            set
            {
                if (runtime_UnitField != value)
                {
                    runtime_UnitField = value;
                    OnPropertyChanged("Runtime_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Runtime_FormatString
        {
            get { return runtime_FormatStringField; }
            set
            {
                if (runtime_FormatStringField != value)
                {
                    runtime_FormatStringField = value;
                    OnPropertyChanged("Runtime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Runtime_InputMask
        {
            get { return runtime_InputMaskField; }
            set
            {
                if (runtime_InputMaskField != value)
                {
                    runtime_InputMaskField = value;
                    OnPropertyChanged("Runtime_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Posttime_Unit
        {
            get { return posttime_UnitField; }
            set
            {
                if (posttime_UnitField != value)
                {
                    posttime_UnitField = value;
                    OnPropertyChanged("Posttime_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Posttime_FormatString
        {
            get { return posttime_FormatStringField; }
            set
            {
                if (posttime_FormatStringField != value)
                {
                    posttime_FormatStringField = value;
                    OnPropertyChanged("Posttime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Posttime_InputMask
        {
            get { return posttime_InputMaskField; }
            set
            {
                if (posttime_InputMaskField != value)
                {
                    posttime_InputMaskField = value;
                    OnPropertyChanged("Posttime_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodRuntime_Unit
        {
            get { return methodRuntime_UnitField; }
            set
            {
                if (methodRuntime_UnitField != value)
                {
                    methodRuntime_UnitField = value;
                    OnPropertyChanged("MethodRuntime_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodRuntime_FormatString
        {
            get { return methodRuntime_FormatStringField; }
            set
            {
                if (methodRuntime_FormatStringField != value)
                {
                    methodRuntime_FormatStringField = value;
                    OnPropertyChanged("MethodRuntime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodRuntime_InputMask
        {
            get { return methodRuntime_InputMaskField; }
            set
            {
                if (methodRuntime_InputMaskField != value)
                {
                    methodRuntime_InputMaskField = value;
                    OnPropertyChanged("MethodRuntime_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodPosttime_Unit
        {
            get { return methodPosttime_UnitField; }
            set
            {
                if (methodPosttime_UnitField != value)
                {
                    methodPosttime_UnitField = value;
                    OnPropertyChanged("MethodPosttime_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodPosttime_FormatString
        {
            get { return methodPosttime_FormatStringField; }
            set
            {
                if (methodPosttime_FormatStringField != value)
                {
                    methodPosttime_FormatStringField = value;
                    OnPropertyChanged("MethodPosttime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string MethodPosttime_InputMask
        {
            get { return methodPosttime_InputMaskField; }
            set
            {
                if (methodPosttime_InputMaskField != value)
                {
                    methodPosttime_InputMaskField = value;
                    OnPropertyChanged("MethodPosttime_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_Unit
        {
            get { return temperature_UnitField; }
            set
            {
                if (temperature_UnitField != value)
                {
                    temperature_UnitField = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_FormatString
        {
            get { return temperature_FormatStringField; }
            set
            {
                if (temperature_FormatStringField != value)
                {
                    temperature_FormatStringField = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            get { return temperature_InputMaskField; }
            set
            {
                if (temperature_InputMaskField != value)
                {
                    temperature_InputMaskField = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Computed from the configuration on every read. The root's Configuration is cast to
        /// ElsdConfig, so another configuration type throws InvalidCastException. The empty setter
        /// discards any assigned value.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Pressure_Unit
        {
            get { return ConversionHelper.GetConfiguredPressureUnit((ElsdConfig)this.Root.Configuration); }
            set { }
        }

        /// <summary>
        /// Format string computed by ConversionHelper for the "Pressure" property of this object
        /// under the configured unit; assigned values are discarded.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Pressure_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (ElsdConfig)this.Root.Configuration); }
            set { }
        }

        /// <summary>
        /// Input mask computed the same way; assigned values are discarded.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Pressure_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (ElsdConfig)this.Root.Configuration); }
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Gain_Unit
        {
            get { return gain_UnitField; }
            set
            {
                if (gain_UnitField != value)
                {
                    gain_UnitField = value;
                    OnPropertyChanged("Gain_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Gain_FormatString
        {
            get { return gain_FormatStringField; }
            set
            {
                if (gain_FormatStringField != value)
                {
                    gain_FormatStringField = value;
                    OnPropertyChanged("Gain_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Gain_InputMask
        {
            get { return gain_InputMaskField; }
            set
            {
                if (gain_InputMaskField != value)
                {
                    gain_InputMaskField = value;
                    OnPropertyChanged("Gain_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Filter_Unit
        {
            get { return filter_UnitField; }
            set
            {
                if (filter_UnitField != value)
                {
                    filter_UnitField = value;
                    OnPropertyChanged("Filter_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Filter_FormatString
        {
            get { return filter_FormatStringField; }
            set
            {
                if (filter_FormatStringField != value)
                {
                    filter_FormatStringField = value;
                    OnPropertyChanged("Filter_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Filter_InputMask
        {
            get { return filter_InputMaskField; }
            set
            {
                if (filter_InputMaskField != value)
                {
                    filter_InputMaskField = value;
                    OnPropertyChanged("Filter_InputMask");
                }
            }
        }

        /// <summary>
        /// Passes every notification to the base first. A "Pressure" notification then triggers a
        /// second one for "Pressure_DisplayValue". That second call re-enters this override with a
        /// different name, so it ends after one step.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Pressure") OnPropertyChanged("Pressure_DisplayValue");
        }

        /// <summary>
        /// View of Pressure in the configured unit. It has no backing field, so it always reflects
        /// the current Pressure and configuration.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            // Reads the stored Pressure and converts it into the configured unit using the
            // ElsdConfig taken from the root.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (ElsdConfig)this.Root.Configuration); }
            // Converts the entered value back and assigns it through Pressure. The chain is:
            // Pressure's setter raises "Pressure", and the override then raises
            // "Pressure_DisplayValue". If the converted value equals the stored one, neither event
            // fires.
            set { this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (ElsdConfig)this.Root.Configuration); }
        }
        #endregion Units

        /// <summary>
        /// Supplies the serializer type this object reads from and writes to; it is the type that
        /// the casts in the two serializer copy methods expect.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Ser.ElsdStatus();
        }

        /// <summary>
        /// Copies every value and display string from another ElsdStatus through the property
        /// setters, so only properties that actually change raise notifications. The base copy runs
        /// first.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Direct cast, so a source of any other business-object type throws
            // InvalidCastException.
            ElsdStatus s  = (ElsdStatus)src;
            this.Balancing  = s.Balancing;
            this.ConnectionState  = s.ConnectionState;
            // Copies into the existing nested instance instead of swapping references, which keeps
            // the nested object owned by this one.
            this.EMFStatus.CopyFrom(s.EMFStatus);
            this.ErrorState  = s.ErrorState;
            this.ErrorText  = s.ErrorText;
            this.Filter  = s.Filter;
            this.Gain  = s.Gain;
            this.GasValve  = s.GasValve;
            this.IsAcquisitionJobExecuting  = s.IsAcquisitionJobExecuting;
            this.LightSource  = s.LightSource;
            this.MethodPosttime  = s.MethodPosttime;
            this.MethodRuntime  = s.MethodRuntime;
            this.NotReadyState  = s.NotReadyState;
            this.NotReadyText  = s.NotReadyText;
            this.Posttime  = s.Posttime;
            // Going through the setter means a changed pressure also notifies
            // Pressure_DisplayValue.
            this.Pressure  = s.Pressure;
            this.RunState  = s.RunState;
            this.Runtime  = s.Runtime;
            this.Temperature = s.Temperature;
            this.Filter_FormatString  = s.Filter_FormatString;
            this.Filter_InputMask  = s.Filter_InputMask;
            this.Filter_Unit  = s.Filter_Unit;
            this.Gain_FormatString  = s.Gain_FormatString;
            this.Gain_InputMask  = s.Gain_InputMask;
            this.Gain_Unit  = s.Gain_Unit;
            this.MethodPosttime_FormatString  = s.MethodPosttime_FormatString;
            this.MethodPosttime_InputMask  = s.MethodPosttime_InputMask;
            this.MethodPosttime_Unit  = s.MethodPosttime_Unit;
            this.MethodRuntime_FormatString  = s.MethodRuntime_FormatString;
            this.MethodRuntime_InputMask  = s.MethodRuntime_InputMask;
            this.MethodRuntime_Unit  = s.MethodRuntime_Unit;
            this.Posttime_FormatString  = s.Posttime_FormatString;
            this.Posttime_InputMask  = s.Posttime_InputMask;
            this.Posttime_Unit  = s.Posttime_Unit;
            // These three assignments reach empty setters and change nothing; the pressure display
            // strings stay derived from this object's own configuration.
            this.Pressure_FormatString  = s.Pressure_FormatString;
            this.Pressure_InputMask  = s.Pressure_InputMask;
            this.Pressure_Unit  = s.Pressure_Unit;
            this.Runtime_FormatString  = s.Runtime_FormatString;
            this.Runtime_InputMask  = s.Runtime_InputMask;
            this.Runtime_Unit  = s.Runtime_Unit;
            this.Temperature_FormatString  = s.Temperature_FormatString;
            this.Temperature_InputMask  = s.Temperature_InputMask;
            this.Temperature_Unit  = s.Temperature_Unit;
        }   
        /// <summary>
        /// Reads the measured values and states from a Ser.ElsdStatus after the base has copied its
        /// part. Unit, format and mask strings are not read here, so they keep their current
        /// values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ElsdStatus s = (Ser.ElsdStatus)serObj;
            this.Balancing = BusinessObject.FromSerBool(s.Balancing);
            // The mapper runs before FromSerEnum, so an unmapped serializer value throws here and
            // leaves the properties after this line unassigned.
            this.ConnectionState = BusinessObject.FromSerEnum(MapDeviceConnectionStates(s.ConnectionState));
            // Passes the existing nested instance and the serialized nested part to FromSerObject;
            // the instance itself is not replaced.
            BusinessObject.FromSerObject(this.EMFStatus, s.EMFStatus);
            this.ErrorState = BusinessObject.FromSerEnum(MapDeviceErrorStates(s.ErrorState));
            this.ErrorText = BusinessObject.FromSerString(s.ErrorText);
            this.Filter = BusinessObject.FromSerDouble(s.Filter);
            this.Gain = BusinessObject.FromSerDouble(s.Gain);
            this.GasValve = BusinessObject.FromSerBool(s.GasValve);
            this.IsAcquisitionJobExecuting = BusinessObject.FromSerBool(s.IsAcquisitionJobExecuting);
            this.LightSource = BusinessObject.FromSerBool(s.LightSource);
            this.MethodPosttime = BusinessObject.FromSerDouble(s.MethodPosttime);
            this.MethodRuntime = BusinessObject.FromSerDouble(s.MethodRuntime);
            this.NotReadyState = BusinessObject.FromSerEnum(MapDeviceReadyStates(s.NotReadyState));
            this.NotReadyText = BusinessObject.FromSerString(s.NotReadyText);
            this.Posttime = BusinessObject.FromSerDouble(s.Posttime);
            // The serialized pressure goes straight into Pressure without unit conversion, which
            // matches how OnCopyToSerializer writes it.
            this.Pressure = BusinessObject.FromSerDouble(s.Pressure);
            this.RunState = BusinessObject.FromSerEnum(MapDeviceRunStates(s.RunState));
            this.Runtime = BusinessObject.FromSerDouble(s.Runtime);
            this.Temperature = BusinessObject.FromSerDouble(s.Temperature);
        }   
        /// <summary>
        /// Writes the measured values and states into a Ser.ElsdStatus after the base has written
        /// its part; display strings are not written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.ElsdStatus s = (Ser.ElsdStatus)serObj;
            // Bools and doubles are assigned directly; only strings, enums and the nested object
            // go through helpers or mappers.
            s.Balancing = this.Balancing;
            s.ConnectionState = MapDeviceConnectionStates(this.ConnectionState);
            // The nested status is converted into a fresh Ser.EMFStatusType through ToSerObject
            // and assigned to the serializer object.
            s.EMFStatus = BusinessObject.ToSerObject<Ser.EMFStatusType>(this.EMFStatus);
            s.ErrorState = MapDeviceErrorStates(this.ErrorState);
            // Strings go through ToSerString instead of being assigned as they are.
            s.ErrorText = BusinessObject.ToSerString(this.ErrorText);
            s.Filter = this.Filter;
            s.Gain = this.Gain;
            s.GasValve = this.GasValve;
            s.IsAcquisitionJobExecuting = this.IsAcquisitionJobExecuting;
            s.LightSource = this.LightSource;
            s.MethodPosttime = this.MethodPosttime;
            s.MethodRuntime = this.MethodRuntime;
            s.NotReadyState = MapDeviceReadyStates(this.NotReadyState);
            s.NotReadyText = BusinessObject.ToSerString(this.NotReadyText);
            s.Posttime = this.Posttime;
            s.Pressure = this.Pressure;
            // Unlisted run states throw here, and fields after this line in the serializer object
            // are then left as they were.
            s.RunState = MapDeviceRunStates(this.RunState);
            s.Runtime = this.Runtime;
            s.Temperature = this.Temperature;
        }
    }
}
