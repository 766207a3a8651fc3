using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.SharedObjects;
using Agilent.DriverBase.DriverBaseBO.SharedObjects.Recipes;
using ElsdBO = Agilent.NonLCDrivers.Elsd.BusinessObjects;
using ElsdConverter = Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    #region Enumerated Types for Status Values
    /// <summary>
    /// Defines the uPLC Device Ready States..
    /// </summary>  
    [SuppressMessage("Microsoft.Naming", "CA1726")]
    public enum DeviceReadyStates
    {
        /// <summary>
        /// This device ready state value 
        /// - indicates, that this module,
        /// - is currently unable to establish a ready state evaluation.
        /// - signals, that nothing is known about the status
        /// - means that the object has not yet been initialized
        /// </summary>
        eUnknown,
        /// <summary>
        /// This device ready state value 
        /// - indicates, that this module,
        /// -  is ready to perform its operation.
        /// - means that all modul parameter are set and configured 
        /// - modul is not in hold or postrun mode
        /// </summary>
        eReady,
        /// <summary>
        /// This device ready state 
        /// - indicates, that this module is not ready to perform its operation.
        /// - means that the module is not configured
        /// - modul is in hold or postrun mode
        /// </summary>
        eNotReady
    }


    /// <summary>
    /// Defines the uPLC Device Error States.
    /// </summary>  
    [SuppressMessage("Microsoft.Naming", "CA1726")]
    public enum DeviceErrorStates
    {
        /// <summary>
        /// This device error state value - indicates, that this module is
        /// - unable to establish an error evaluation and
        /// - signals, that nothing is known about the status
        /// - means that the object has not yet been initialized
        /// </summary>
        eUnknown,
        /// <summary>
        /// This device error state value - indicates, that this module has
        /// - detected an error and
        /// - possibly caused by missing connection (cable) or incapability
        /// </summary>
        eError,
        /// <summary>
        /// This device error state value - indicates, that this module has
        /// - a fault-free performance.
        ///  - means that the module has no error
        /// </summary>
        eNoError
    }

    /// <summary>
    /// Defines the uPLC Device Run States.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1726")]
    public enum DeviceRunStates
    {
        /// <summary>
        /// This device run state value - indicates, that this module is
        /// - unable to determine its run state and
        /// - signals, that nothing is known about the status
        /// - means that the object has not yet been initialized
        /// </summary>
        eUnknown,
        /// <summary>
        /// This device run state value - indicates, that this module is 
        /// - ready to perform an operation.
        /// - means that the module is not switched on
        /// </summary>
        eRStandby,
        /// <summary>
        /// This device run state value - indicates, that this module
        /// - performs no operation
        /// - means that the module if switched on
        /// </summary>
        eRIdle,
        /// <summary>
        /// This device run state value - indicates, that this module
        /// - quitted the idle state and
        /// - briefly executes the preparational operations for the actual run. 
        /// - is between Idle and Run(for example growing phase PMT current, flowing buffer, ...)
        /// </summary>
        eRPrerun,
        /// <summary>
        /// This device run state value - indicates, that this module
        /// - injects currently and
        /// - thus starts a run.
        /// - performs not the measuring value run (internal scan cycle)
        /// </summary>
        eRInjecting,
        /// <summary>
        /// This device run state value - indicates, that this module
        /// - is operated and thus starts a run.
        /// - means this module work. Can be used for Online Signal
        /// </summary>
        eRRun,
        /// <summary>
        /// This device run state value - indicates, that this module
        /// - is operated and thus starts a run.
        /// - the acquistion is finished but the module are filling the Buffer. Can be used for Online Signal
        /// </summary>
        eRPostrun

    }

    /// <summary>
    /// Defines the uPLC Device Connection States (any communcation line).
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1726")]
    public enum DeviceConnectionStates
    {
        /// <summary>
        /// This device connection state value - indicates, that this module is
        /// - unable to model its connection state and
        /// - signals, that nothing is known about the status
        /// - means that the object has not yet been initialized
        /// </summary>
        eUnknown,
        /// <summary>
        /// This device connection state - indicates, that the machine is established and the remote communication is possible.
        /// - means that the module is switched on & connected 
        /// </summary>
        eOnline,
        /// <summary>
        /// This device connection state - indicates, that the connection to the machine is terminated and the remote communication is not possible.
        /// - means that the module is switched off, i.e. it has no power
        /// </summary>
        eOffline
    }
    #endregion


    /// <summary>
    /// Business object representing the status of a device.
    /// Incorporates a structured status (run, error, ready), device specific status  and method status includung RB time and posttime of the method.
    /// </summary>  
    [SuppressMessage("Microsoft.Naming", "CA1724")]
    public sealed class ElsdStatus : StatusBaseType, IElsdStatus
    {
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
        private bool lightSourceField;
        private bool gasValveField;
        private bool balancingField;
        private double gainField;
        private double temperatureField;
        private double filterField;
        private double pressureField;
        private EMFStatusType eMFStatusField;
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

        /// <summary>
        /// The nested EMF status is created with this object as its owner and registered with the
        /// base class. The base can then include it in its handling of nested objects.
        /// </summary>
        public ElsdStatus(ElsdConfig configuration) :  base(configuration)
        {
            eMFStatusField = new EMFStatusType(this);
            RegisterNestedObject(eMFStatusField);
        }

        /// <summary>
        /// The nested EMF status is built from the EMF status of defaultData. defaultData must not
        /// be null, or the access to its EMFStatus throws.
        /// </summary>
        public ElsdStatus(ElsdConfig configuration, ElsdStatus defaultData) : base(configuration, defaultData)
        {
            // The owner passed in is this object, not defaultData. Only the values come from the
            // default.
            eMFStatusField = new EMFStatusType(this, defaultData.EMFStatus);
            RegisterNestedObject(eMFStatusField);
        }

        #region Enum Mapper
            /// <summary>
            /// converts the instrument control enum Device ready State into the measurement module enum
            /// </summary>
            /// <param name="src">Device ready state instrument control enum</param>
            /// <returns>Measurement module device ready state enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Ionvalid Public Parameter", MessageId = "0")]
            private static ElsdBO.DeviceReadyStates MapDeviceReadyStates(ElsdConverter.DeviceReadyStates src)
            {
                // The two enum families are matched by member name in every case. Any value
                // outside the listed members, including an undefined integer cast to the enum,
                // throws ArgumentException.
                switch(src)
                {
                    case ElsdConverter.DeviceReadyStates.eUnknown:
                        return ElsdBO.DeviceReadyStates.eUnknown;
                    case ElsdConverter.DeviceReadyStates.eReady:
                        return ElsdBO.DeviceReadyStates.eReady;
                    case ElsdConverter.DeviceReadyStates.eNotReady:
                        return ElsdBO.DeviceReadyStates.eNotReady;
                    default:
                        // The message is formatted with the current culture. It contains the
                        // unmatched value as text, or its number if the value is not a defined
                        // member.
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the measurement module enum Device ready State into the instrument control enum
            /// </summary>
            /// <param name="src">Device ready state measurement module enum</param>
            /// <returns>Instrument control device ready state enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdConverter.DeviceReadyStates MapDeviceReadyStates(ElsdBO.DeviceReadyStates src)
            {
                // This is the reverse of the mapper above. Both directions must list the same
                // members, so a round trip returns the starting value.
                switch(src)                    
                {
                    case ElsdBO.DeviceReadyStates.eUnknown:
                        return ElsdConverter.DeviceReadyStates.eUnknown;
                    case ElsdBO.DeviceReadyStates.eReady:
                        return ElsdConverter.DeviceReadyStates.eReady;
                    case ElsdBO.DeviceReadyStates.eNotReady:
                        return ElsdConverter.DeviceReadyStates.eNotReady;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the instrument control  enum Device error States into the measurement module enum 
            /// </summary>
            /// <param name="src">Device error states instrument control enum</param>
            /// <returns>Measurement module device error states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdBO.DeviceErrorStates MapDeviceErrorStates(ElsdConverter.DeviceErrorStates src)
            {
                // There are three error states, matched by name in both directions. eUnknown maps
                // to eUnknown, so an uninitialized state survives serialization.
                switch (src)
                {
                    case ElsdConverter.DeviceErrorStates.eUnknown:
                        return ElsdBO.DeviceErrorStates.eUnknown;
                    case ElsdConverter.DeviceErrorStates.eError:
                        return ElsdBO.DeviceErrorStates.eError;
                    case ElsdConverter.DeviceErrorStates.eNoError:
                        return ElsdBO.DeviceErrorStates.eNoError;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the measurement module enum Device error States into the instrument control enum 
            /// </summary>
            /// <param name="src">Device error states measurement module enum</param>
            /// <returns>Instrument control device error states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdConverter.DeviceErrorStates MapDeviceErrorStates(ElsdBO.DeviceErrorStates src)
            {
                switch (src)
                {
                    case ElsdBO.DeviceErrorStates.eUnknown:
                        return ElsdConverter.DeviceErrorStates.eUnknown;
                    case ElsdBO.DeviceErrorStates.eError:
                        return ElsdConverter.DeviceErrorStates.eError;
                    case ElsdBO.DeviceErrorStates.eNoError:
                        return ElsdConverter.DeviceErrorStates.eNoError;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the instrument control enum Device run States into the measurement module enum
            /// </summary>
            /// <param name="src">Device run states instrument control enum</param>
            /// <returns>Measurement module device run states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdBO.DeviceRunStates MapDeviceRunStates(ElsdConverter.DeviceRunStates src)
            {
                // All seven run states are matched one to one. A run state added to either enum
                // needs a case here and in the reverse mapper, or serialization throws.
                switch (src)
                {
                    case ElsdConverter.DeviceRunStates.eUnknown:
                        return ElsdBO.DeviceRunStates.eUnknown;
                    case ElsdConverter.DeviceRunStates.eRStandby:
                        return ElsdBO.DeviceRunStates.eRStandby;
                    case ElsdConverter.DeviceRunStates.eRIdle:
                        return ElsdBO.DeviceRunStates.eRIdle;
                    case ElsdConverter.DeviceRunStates.eRPrerun:
                        return ElsdBO.DeviceRunStates.eRPrerun;
                    case ElsdConverter.DeviceRunStates.eRInjecting:
                        return ElsdBO.DeviceRunStates.eRInjecting;
                    case ElsdConverter.DeviceRunStates.eRRun:
                        return ElsdBO.DeviceRunStates.eRRun;
                    case ElsdConverter.DeviceRunStates.eRPostrun:                        
                        return ElsdBO.DeviceRunStates.eRPostrun;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the measurement module enum Device run States into the instrument control enum
            /// </summary>
            /// <param name="src">Device run states measurement module  enum</param>
            /// <returns>Instrument control device run states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdConverter.DeviceRunStates MapDeviceRunStates(ElsdBO.DeviceRunStates src)
            {
                // This is the reverse mapping of the run states. It is used when writing to the
                // serializer, so an unmatched value stops OnCopyToSerializer at this point.
                switch (src)
                {
                    case ElsdBO.DeviceRunStates.eUnknown:
                        return ElsdConverter.DeviceRunStates.eUnknown;
                    case ElsdBO.DeviceRunStates.eRStandby:
                        return ElsdConverter.DeviceRunStates.eRStandby;
                    case ElsdBO.DeviceRunStates.eRIdle:
                        return ElsdConverter.DeviceRunStates.eRIdle;
                    case ElsdBO.DeviceRunStates.eRPrerun:
                        return ElsdConverter.DeviceRunStates.eRPrerun;
                    case ElsdBO.DeviceRunStates.eRInjecting:
                        return ElsdConverter.DeviceRunStates.eRInjecting;
                    case ElsdBO.DeviceRunStates.eRRun:
                        return ElsdConverter.DeviceRunStates.eRRun;
                    case ElsdBO.DeviceRunStates.eRPostrun:
                        return ElsdConverter.DeviceRunStates.eRPostrun;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the instrument control enum Device connection States into the measurement module enum 
            /// </summary>
            /// <param name="src">Device connection states instrument control enum</param>
            /// <returns>Measurement module device conection states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdBO.DeviceConnectionStates MapDeviceConnectionStates(ElsdConverter.DeviceConnectionStates src)
            {
                // There are three connection states, matched by name. The default branch is
                // reached only for values outside the declared members.
                switch (src)
                {
                    case ElsdConverter.DeviceConnectionStates.eUnknown:
                        return ElsdBO.DeviceConnectionStates.eUnknown;
                    case ElsdConverter.DeviceConnectionStates.eOnline:
                        return ElsdBO.DeviceConnectionStates.eOnline;
                    case ElsdConverter.DeviceConnectionStates.eOffline:
                        return ElsdBO.DeviceConnectionStates.eOffline;                    
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }

            /// <summary>
            /// converts the measurement module enum Device connection States into the instrument control enum 
            /// </summary>
            /// <param name="src">Device connection states measurement module enum</param>
            /// <returns>Instrument control device conection states enum value</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:Invalid Public Parameter", MessageId = "0")]
            private static ElsdConverter.DeviceConnectionStates MapDeviceConnectionStates(ElsdBO.DeviceConnectionStates src)
            {
                // This writes the connection state to the serializer. It is kept symmetric with
                // the mapper above.
                switch (src)
                {
                    case ElsdBO.DeviceConnectionStates.eUnknown:
                        return ElsdConverter.DeviceConnectionStates.eUnknown;
                    case ElsdBO.DeviceConnectionStates.eOnline:
                        return ElsdConverter.DeviceConnectionStates.eOnline;
                    case ElsdBO.DeviceConnectionStates.eOffline:
                        return ElsdConverter.DeviceConnectionStates.eOffline;
                    default:
                        throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Enum value {0} not supported", src.ToString()));
                }
            }
            #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets a value that gives details about the current device ready state.
        /// </summary>        
        public DeviceReadyStates NotReadyState
        {
            get { return notReadyStateField; }
            set
            {
                // All setters in this class follow one rule: assign and notify only when the value
                // changes. Setting the same value again raises no event.
                if (notReadyStateField != value)
                {
                    notReadyStateField = value;
                    OnPropertyChanged("NotReadyState");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the details of the device ready status.
        /// </summary>        
        public string NotReadyText
        {
            get { return notReadyTextField; }
            set
            {
                // Strings are compared by value with the string != operator. Changing from null to
                // an empty string counts as a change and raises a notification.
                if (notReadyTextField != value)
                {
                    notReadyTextField = value;
                    OnPropertyChanged("NotReadyText");
                }
            }
        }
        
        /// <summary>
        ///  Gets/Sets the actual error state of the device.
        /// </summary>        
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

        /// <summary>
        /// Gets/Sets the displayed error text for device to event dialog.
        /// </summary>        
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

        /// <summary>
        /// Gets/Sets the actual run state of the device.
        /// </summary>        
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
        /// Gets/Sets the actual time of the running event in minutes..
        /// </summary>        
        public double Runtime
        {
            get { return runtimeField; }
            set
            {
                // The comparison of doubles is exact. Any tiny difference raises a notification.
                // Assigning NaN while the field is NaN also raises one, because NaN never equals
                // NaN.
                if (runtimeField != value)
                {
                    runtimeField = value;
                    OnPropertyChanged("Runtime");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the actual time of the postrun event in percent.
        /// </summary>        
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

        /// <summary>
        /// Gets/Sets the actual connection status of the device.
        /// </summary>        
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

        /// <summary>
        /// Gets/Sets the actual time of the MethodRuntime of the method in minutes.
        /// </summary>        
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

        /// <summary>
        ///  Gets/Sets the actual time of the MethodPosttime of the method in minutes.
        /// </summary>        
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
        /// Gets/Sets the state of IsAcquisitionJobExecuting of the device.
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
        /// Gets the EMF object where all ELSD-specific parameters are added
        /// </summary>          
        public EMFStatusType EMFStatus
        {
            get { return eMFStatusField; }
        }

          /// <summary>
          /// Gets the EMF object (interface) where all ELSD-specific parameters are added
          /// </summary>
          IEMFStatus IElsdStatus.EMFStatus
          {
              // The explicit interface member returns the same instance as the public EMFStatus
              // property.
              get { return EMFStatus; }
          }

          /// <summary>
          /// Gets/Sets the device temperature.
          /// </summary>        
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
        /// Gets/Sets the device pressure of nitrogen gas.
        /// </summary>        
        public double Pressure
        {
            get { return pressureField; }
            set
            {
                if (pressureField != value)
                {
                    // The value is stored in the standard unit. The notification raised here also
                    // triggers the Pressure_DisplayValue notification in OnPropertyChanged.
                    pressureField = value;
                    OnPropertyChanged("Pressure");                    
                }
            }
        }

        /// <summary>
        /// Gets/Sets the gain.
        /// </summary>        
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

        /// <summary>
        /// Gets/Sets the filter.
        /// </summary>        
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
        /// Gets/Sets Light Source.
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

        /// <summary>
        /// Gets/Sets the Gas Valve.
        /// </summary>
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

        /// <summary>
        /// Gets/Sets the balancing status.
        /// </summary>        
        public bool Balancing
        {
            get { return balancingField;  }
            set
            {
                if (balancingField != value)
                {
                    balancingField = value;
                    OnPropertyChanged("Balancing");
                }
            }
        }
        #endregion
        #region String properties for formating

        /// <summary>
        /// Gets/set the Runtime unit string rendering.
        /// </summary>  
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
         public string Runtime_Unit
         {
             get { return runtime_UnitField; }

             set
             {
                 // The formatting strings are plain stored values. Unlike the pressure strings,
                 // they are independent of the configuration and are copied between objects by
                 // OnCopyFrom.
                 if (runtime_UnitField != value)
                 {
                     runtime_UnitField = value;
                     OnPropertyChanged("Runtime_Unit");
                 }
             }
         }

        /// <summary>
        /// Gets/sets the runtime FormatString.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the runtime Input Mask.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
        /// <summary>
        /// Gets/set the Posttime unit string rendering.
        /// </summary>  
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the posttime FormatString.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the posttime Input Mask.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
        /// <summary>
        /// Gets/set the methodRuntime unit string rendering.
        /// </summary>  
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the methodRuntime FormatString.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the methodruntime Input Mask.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
        /// <summary>
        /// Gets/set the MethodPosttime unit string rendering.
        /// </summary>  
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the MethodPosttime FormatString.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the MethodPosttime Input Mask.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
        /// <summary>
         /// Gets/set the Temperature unit string rendering.
        /// </summary>  
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the Temperature FormatString.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

        /// <summary>
        /// Gets/sets the Temperature Input Mask.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
         /// Gets the configured Pressure unit
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
         public string Pressure_Unit
         {
             // The unit comes from the configuration on every read rather than from a field. This
             // is why no Pressure_Unit field exists beside the other unit fields.
             get { return ConversionHelper.GetConfiguredPressureUnit((ElsdConfig)Root.Configuration); }
             // The setter is there only so two-way bindings do not fail. Assigned values are
             // dropped and the getter keeps returning the configured unit.
             set
             {
                 // has no effect. just needed to avoid binding errors for ucEditableDeviceStatus
             }
         }

         /// <summary>
         /// Gets/sets the Pressure FormatString
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
         public string Pressure_FormatString
         {
             // The format is looked up for the "Pressure" property of this object in the
             // configured unit. Like the unit, it is never stored here.
             get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (ElsdConfig)Root.Configuration); }
             // Writes are ignored. The format is always derived from the configuration.
             set
             {
                 // has no effect. just needed to avoid binding errors for ucEditableDeviceStatus
             }
         }

         /// <summary>
         /// Get/Sets the Pressure Input Mask
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
         public string Pressure_InputMask
         {
             // The input mask follows the configured unit on each read. The property name
             // "Pressure" passed in must match the Pressure property.
             get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (ElsdConfig)Root.Configuration); }
             // Writes are ignored. The mask is always derived from the configuration.
             set
             {
                 // has no effect. just needed to avoid binding errors for ucEditableDeviceStatus
             }
         }

         /// <summary>
         /// Gets/set the Gain unit string rendering.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

         /// <summary>
         /// Gets/sets the Gain FormatString.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

         /// <summary>
         /// Gets/sets the Gain Input Mask.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

         /// <summary>
         /// Gets/set the Filter unit string rendering.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

         /// <summary>
         /// Gets/sets the Filter FormatString.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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

         /// <summary>
         /// Gets/sets the Filter Input Mask.
         /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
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
        #endregion

        #region Editable Properties

        /// <summary>
        /// Gets/sets the pressure in the configured pressure unit of the device.
        /// </summary>
         [NoLimitCheck(true)]
         [IncludeIntoReport(false)]
         public double Pressure_DisplayValue
         {
            get
            {
                // Reads go through the configuration every time, so a change of the configured
                // pressure unit shows at once without touching Pressure. The cast requires
                // Root.Configuration to be an ElsdConfig, otherwise an InvalidCastException is
                // thrown.
                return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (ElsdConfig) this.Root.Configuration);
            }
            set
            {
                // The entered value is in the configured unit. It is converted back, so Pressure
                // and the serialized status always hold the standard unit. The Pressure setter
                // then raises "Pressure", which in turn raises "Pressure_DisplayValue".
                this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (ElsdConfig) this.Root.Configuration);
            }
         }
        #endregion

        /// <summary>
        /// The override keeps the notification of the base class and adds derived notifications
        /// after it.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
           base.OnPropertyChanged(propertyName);

           // Pressure_DisplayValue has no field of its own. It is computed from Pressure and the
           // configured unit. Every change to Pressure must therefore also raise a notification
           // for Pressure_DisplayValue, or a bound view would keep showing the old converted
           // value.
           if (propertyName == "Pressure")
           {
              // This is a recursive call with a different name. It ends because only "Pressure"
              // triggers the extra notification. Renaming either string without the other would
              // break the chain or stop the display value from refreshing.
              this.OnPropertyChanged("Pressure_DisplayValue");
           }
        }

        #region Serialization support
        protected override object CreateSerializerObject()
        {
            // This creates the serializer counterpart that OnCopyToSerializer and
            // OnCopyFromSerializer cast back to ElsdConverter.ElsdStatus.
            return new ElsdConverter.ElsdStatus();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own state first. The cast below assumes src is an
            // ElsdStatus and throws InvalidCastException otherwise.
            base.OnCopyFrom(src);

            ElsdStatus objSrc = (ElsdStatus) src;

            //other properties ( alphabetical order )            
            this.Balancing = objSrc.Balancing;
            // Each assignment goes through its property setter. Only values that differ from the
            // current ones raise a change notification.
            this.ConnectionState = objSrc.ConnectionState;
            // EMFStatus is copied into the existing nested instance, because the property has no
            // setter and the instance is registered with the base.
            this.EMFStatus.CopyFrom(objSrc.EMFStatus);
            this.ErrorState = objSrc.ErrorState;
            this.ErrorText = objSrc.ErrorText;
            this.Filter = objSrc.Filter;
            this.Gain = objSrc.Gain;
            this.GasValve = objSrc.GasValve;
            this.IsAcquisitionJobExecuting = objSrc.IsAcquisitionJobExecuting;
            this.LightSource = objSrc.LightSource;
            this.MethodPosttime = objSrc.MethodPosttime;
            this.MethodRuntime = objSrc.MethodRuntime;
            this.NotReadyState = objSrc.NotReadyState;
            this.NotReadyText = objSrc.NotReadyText;
            this.Posttime = objSrc.Posttime;
            this.Pressure = objSrc.Pressure;
            this.RunState = objSrc.RunState;
            this.Runtime = objSrc.Runtime;
            this.Temperature = objSrc.Temperature;

            this.Filter_FormatString = objSrc.Filter_FormatString;
            this.Filter_InputMask = objSrc.Filter_InputMask;
            this.Filter_Unit = objSrc.Filter_Unit;
            this.Gain_FormatString = objSrc.Gain_FormatString;
            this.Gain_InputMask = objSrc.Gain_InputMask;
            this.Gain_Unit = objSrc.Gain_Unit;
            this.MethodPosttime_FormatString = objSrc.MethodPosttime_FormatString;
            this.MethodPosttime_InputMask = objSrc.MethodPosttime_InputMask;
            this.MethodPosttime_Unit = objSrc.MethodPosttime_Unit;
            this.MethodRuntime_FormatString = objSrc.MethodRuntime_FormatString;
            this.MethodRuntime_InputMask = objSrc.MethodRuntime_InputMask;
            this.MethodRuntime_Unit = objSrc.MethodRuntime_Unit;
            this.Posttime_FormatString = objSrc.Posttime_FormatString;
            this.Posttime_InputMask = objSrc.Posttime_InputMask;
            this.Posttime_Unit = objSrc.Posttime_Unit;
            // Pressure_FormatString, Pressure_InputMask and Pressure_Unit have setters that ignore
            // the value. After these three lines, this object still reports the strings derived
            // from its own configuration, not those of the source.
            this.Pressure_FormatString = objSrc.Pressure_FormatString;
            this.Pressure_InputMask = objSrc.Pressure_InputMask;
            this.Pressure_Unit = objSrc.Pressure_Unit;
            this.Runtime_FormatString = objSrc.Runtime_FormatString;
            this.Runtime_InputMask = objSrc.Runtime_InputMask;
            this.Runtime_Unit = objSrc.Runtime_Unit;
            this.Temperature_FormatString = objSrc.Temperature_FormatString;
            this.Temperature_InputMask = objSrc.Temperature_InputMask;
            this.Temperature_Unit = objSrc.Temperature_Unit;
        }

        /// <summary>
        /// The base class part is read first, then the fields of this class are read in
        /// alphabetical order. EMFStatus is filled in place between them.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException if the serializer object is not the ElsdStatus
            // type that CreateSerializerObject produces.
            ElsdConverter.ElsdStatus objSerObj = (ElsdConverter.ElsdStatus)serObj;


            //other properties ( alphabetical order )
            this.Balancing = FromSerBool(objSerObj.Balancing);
            // The serialized enum is first mapped member by member to the business enum and then
            // passed through FromSerEnum. An enum value that has no case in the mapper throws
            // ArgumentException and aborts the rest of the copy. Fields after this line then keep
            // their previous values.
            this.ConnectionState = FromSerEnum<ElsdBO.DeviceConnectionStates>(MapDeviceConnectionStates(objSerObj.ConnectionState));
            // EMFStatus is filled in place rather than replaced. The nested object registered in
            // the constructor therefore stays the same instance.
            FromSerObject(this.EMFStatus, objSerObj.EMFStatus);
            this.ErrorState = FromSerEnum<ElsdBO.DeviceErrorStates>(MapDeviceErrorStates(objSerObj.ErrorState));
            this.ErrorText = FromSerString(objSerObj.ErrorText);
            this.Filter = FromSerDouble(objSerObj.Filter);
            this.Gain = FromSerDouble(objSerObj.Gain);
            this.GasValve = FromSerBool(objSerObj.GasValve);
            this.IsAcquisitionJobExecuting = FromSerBool(objSerObj.IsAcquisitionJobExecuting);
            this.LightSource = FromSerBool(objSerObj.LightSource);
            this.MethodPosttime = FromSerDouble(objSerObj.MethodPosttime);
            this.MethodRuntime = FromSerDouble(objSerObj.MethodRuntime);
            this.NotReadyState = FromSerEnum<ElsdBO.DeviceReadyStates>(MapDeviceReadyStates(objSerObj.NotReadyState));
            this.NotReadyText = FromSerString(objSerObj.NotReadyText);
            this.Posttime = FromSerDouble(objSerObj.Posttime);
            // Pressure is read in the standard unit. Setting it raises notifications for both
            // Pressure and Pressure_DisplayValue.
            this.Pressure = FromSerDouble(objSerObj.Pressure);
            this.RunState = FromSerEnum<ElsdBO.DeviceRunStates>(MapDeviceRunStates(objSerObj.RunState));
            this.Runtime = FromSerDouble(objSerObj.Runtime);
            // Only values are read here. The _Unit, _FormatString and _InputMask strings are not
            // part of this copy, so they keep whatever they held before.
            this.Temperature = FromSerDouble(objSerObj.Temperature);
        }

        /// <summary>
        /// The base class writes its own part first. The serializer object must be the type created
        /// by CreateSerializerObject, or the cast throws.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ElsdConverter.ElsdStatus objSerObj = (ElsdConverter.ElsdStatus)serObj;

            // other properties ( alphabetical order )
            objSerObj.Balancing = Balancing;
            // Enums are written through the mappers, so the serialized value depends on member
            // names, not on numeric order. A member added to one enum but not to its mapper throws
            // ArgumentException here.
            objSerObj.ConnectionState = MapDeviceConnectionStates(ConnectionState);
            // The nested EMF status is converted into its own serializer type rather than being
            // shared with the serializer object.
            objSerObj.EMFStatus = this.ToSerObject<ElsdConverter.EMFStatusType>(this.EMFStatus);
            objSerObj.ErrorState = MapDeviceErrorStates(ErrorState);
            // Text is passed through ToSerString, while the booleans and doubles are written
            // directly.
            objSerObj.ErrorText = ToSerString(ErrorText);
            objSerObj.Filter = Filter;
            objSerObj.Gain = Gain;
            objSerObj.GasValve = GasValve;
            objSerObj.IsAcquisitionJobExecuting = IsAcquisitionJobExecuting;
            objSerObj.LightSource = LightSource;
            objSerObj.MethodPosttime = MethodPosttime;
            objSerObj.MethodRuntime = MethodRuntime;
            objSerObj.NotReadyState = MapDeviceReadyStates(NotReadyState);
            objSerObj.NotReadyText = ToSerString(NotReadyText);
            objSerObj.Posttime = Posttime;
            // Pressure is written in the standard unit, never in the configured display unit.
            objSerObj.Pressure = Pressure;
            objSerObj.RunState = MapDeviceRunStates(RunState);
            objSerObj.Runtime = Runtime;
            objSerObj.Temperature = Temperature;
        }     
        #endregion
    }
}
