namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using System.Collections.Generic;

    /// <summary>
    /// DadConfig is a business object that must be serializable but is not derived
    /// from BusinessObject directly and therefore could not be derived from LCBaseBO.LCConfigPart accordingly, which itself is
    /// derived from DriverBaseBO.ConfigPartBase.
    /// This class resolves this by implementing all neccessary methods
    /// derived from these classes to make this serializable business object a valid
    /// configuration part.
    ///
    /// Read the design documentation for this business object for more detail.
    /// </summary>
    public sealed class DadConfig : LCBaseBO.LCConfigBaseType, LCDrivers.Dad.BusinessObjects.IDadConfiguration
    {
        /// <summary>
        /// Create the ConfigurationCapabiltiy object for this business object. The DadConfiguration
        /// class defines how beginning from ConfigurationBaseCapability how the subclass
        /// ConfigurationCapability class needs to be created.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// The Constructor.
        /// </summary>
        /// <param name="configCapability">defines the kind of configuration capability to use for this configuration business object</param>
        /// <param name="isInfrastructure">defines if this config is for infrastructure configs (true) or user configs (false)</param>
        /// <param name="deviceCapability">reference to the current device capability</param>
        /// <param name="defaultData">The instance of the last captured configuration of this module. Used to initialize this instance if != NULL. Pass NULL if no default data is available.</param>
        internal DadConfig(IConfigurationCapability configCapability, bool isInfrastructure, DadDeviceCapabilityType deviceCapability, DadConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The order matters. The capability copy has to be set before the Specified flag is
            // derived from it. The second call is still needed when the capability is false,
            // because the setter then sees no change and skips the update.
            UpdateCapabilitiesBackingFields();
            UpdateIsNormalizeSignalsEnabledSpecified();  
        }

        /// <summary>
        /// Called after the device capability is set.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();
            // After a capability change, refreshing the backing field also refreshes
            // IsNormalizeSignalsEnabledSpecified through the property setter, whenever the support
            // value actually changes.
            UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        /// Update the backing fields that store a copy of device capability values.
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            // This holds a copy of the capability value, so normalization support can be read
            // without going through DeviceCapability each time.
            IsSignalNormalizationSupported = DeviceCapability.SupportedDadCapabilities.IsSignalNormalizationSupported;
        }

        /// <summary>
        /// Backing field for the IsSignalNormalizationSupported capability.
        /// </summary>
        private bool m_isSignalNormalizationSupported;
        /// <summary>
        /// Holds if the IsNormalizeSignalsEnabled config property is suported by the current capability.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsSignalNormalizationSupported
        {
            get
            {
                return m_isSignalNormalizationSupported;
            }
            set
            {
                // The Specified flag is only re-derived when the support value actually flips,
                // which avoids needless change events.
                if (m_isSignalNormalizationSupported != value)
                {
                    m_isSignalNormalizationSupported = value;
                    //Also update the IsNormalizeSignalsEnabledSpcified flag
                    UpdateIsNormalizeSignalsEnabledSpecified(); 
                }
            }
        }

        /// <summary>
        /// Backing field for IsNormalizeSignalsEnabled
        /// </summary>
        private bool m_isNormalizeSignalsEnabled;
        /// <summary>
        /// Defines if the signal normalisation has to be done or not.
        /// If signal normalisation is not supported by the module then it is
        /// recommended to set this flag to false until the corresponding
        /// capability flag is set.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsNormalizeSignalsEnabled
        {
            get
            {
                return m_isNormalizeSignalsEnabled;
            }
            set
            {
                if (m_isNormalizeSignalsEnabled != value)
                {
                    m_isNormalizeSignalsEnabled = value;
                    OnPropertyChanged("IsNormalizeSignalsEnabled");
                }
            }
        }

        /// <summary>
        /// Updates the backing field m_isNormalizeSignalsEnabledSpecified
        /// </summary>
        private void UpdateIsNormalizeSignalsEnabledSpecified()
        {
            // The Specified flag follows support exactly. While support is false, the flag is
            // false; the setter is private, so no other code can make the two disagree.
            IsNormalizeSignalsEnabledSpecified = IsSignalNormalizationSupported;
        }

        /// <summary>
        /// Backing field for IsNormalizeSignalsEnabledSpecified
        /// </summary>
        private bool m_isNormalizeSignalsEnabledSpecified;
        /// <summary>
        /// Defines if the module shall do signal normalisation or not.
        /// To be used if signal normalisation capability changes (e.g. a Diode Array
        /// Detector my or might not have signal normalisation possibility).
        /// If the capability changes then this flag shall be changed as well. This flag
        /// is readonly for unit test framework (and each client) purpose.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsNormalizeSignalsEnabledSpecified
        {
            get
            {
                return m_isNormalizeSignalsEnabledSpecified;
            }
            private set
            {
                // The change event is raised only on a real transition, so clients see one
                // notification each time support flips.
                if (value != m_isNormalizeSignalsEnabledSpecified)
                {
                    m_isNormalizeSignalsEnabledSpecified = value;
                    OnPropertyChanged("IsNormalizeSignalsEnabledSpecified");
                }
            }
        }

        /// <summary>
        /// Checks if the module supports the given number of analog outputs.
        /// </summary>
        /// <param name="numOutputs"></param>
        /// <returns></returns>
        public bool HasAtLeastNumAnalogOutputs(int numOutputs)
        {
            // This compares against the number of analog output channels in the capability. Zero
            // or negative requests always return true; for example, with 2 channels a request for
            // 2 is true and a request for 3 is false.
            return (numOutputs <= DeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels);
        }

        /// <summary>
        /// Checks if the module supports the given number of chrome traces.
        /// </summary>
        /// <param name="numSignals"></param>
        /// <returns></returns>
        public bool HasAtLeastNumSignals(int numSignals)
        {
            // This compares against the count of chromatogram traces in the capability, so any
            // request of zero or less returns true.
            return (numSignals <= DeviceCapability.ChromTraces.Count);
        }


        /// <summary>
        /// Create the serializer object that serializes this business object.
        /// </summary>
        /// <returns>serializer object this business object can be serialized with</returns>
        protected override object CreateSerializerObject()
        {
            // no need to do any unit conversion

            return new LCDrivers.Dad.Serializer.DadConfig();
        }

        /// <summary>
        /// copy all given elements over from the given object
        /// </summary>
        /// <param name="src">source object to copy values from</param>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if the source is not a DadConfig.
            DadConfig srcobj = (DadConfig)src;
            IsExternalContactsBoardInstalled = srcobj.IsExternalContactsBoardInstalled;
            // Unlike the deserialization path, a copy keeps the normalization setting of the
            // source.
            IsNormalizeSignalsEnabled = srcobj.IsNormalizeSignalsEnabled;
        }

        /// <summary>
        /// Initialize this business object from the serializer object.
        /// Just copy all values from the serializer object
        /// </summary>
        /// <param name="serObj">serializer object this business object needs to be initialized from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            LCDrivers.Dad.Serializer.DadConfig ser = (LCDrivers.Dad.Serializer.DadConfig)serObj;
            IsExternalContactsBoardInstalled = BusinessObject.FromSerBool(ser.IsExternalContactsBoardInstalled);
            // The serialized value is ignored on read, so normalization always starts out
            // disabled; it is only enabled by setting it explicitly after loading.
            IsNormalizeSignalsEnabled = false; //Always disabled by default when module is not connected to controller
        }

        /// <summary>
        /// Copy all values from this business objec to the serialized object
        /// </summary>
        /// <param name="serObj">serializer object the values need to be copied in</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            LCDrivers.Dad.Serializer.DadConfig ser = (LCDrivers.Dad.Serializer.DadConfig)serObj;
            ser.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            // The flag is written even when it is not specified, so whether it appears in the
            // output depends on how the serializer layer handles the Specified flag.
            ser.IsNormalizeSignalsEnabled = IsNormalizeSignalsEnabled;
        }

        /// <summary>
        /// Called when the device capability changes.
        /// Used to add DAD specific traces to the config based on device capabilities.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(
            System.Collections.Generic.IList<ConfigSignalProperties> chromTraces, 
            IList<ConfigSignalProperties> auxTraces, 
            IList<ConfigSignalProperties> monitorTraces, 
            IList<ConfigSpectrumProperties> spectraTraces, 
            IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // The base class fills in the common trace lists first; the DAD-specific spectrum
            // lists are then appended to them.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
            // Add spectrum, spectrum monitor traces to config traces
            foreach (SpectrumProperties obj in ((DadDeviceCapabilityType)Root.DeviceCapability).Spectra)
            {
                ConfigSpectrumProperties newItem =
                    new ConfigSpectrumProperties(Root);
                // Each trace gets a fresh config object owned by Root, so editing the
                // configuration never changes the capability definition.
                newItem.CopyFromDeviceCapabilities(obj);
                spectraTraces.Add(newItem);
            }
            foreach (SpectrumProperties obj in ((DadDeviceCapabilityType)Root.DeviceCapability).SpectraMonitor)
            {
                ConfigSpectrumProperties newItem =
                    new ConfigSpectrumProperties(Root);
                newItem.CopyFromDeviceCapabilities(obj);
                spectraMonitorTraces.Add(newItem);
            }
        }

        /// <summary>
        /// DeviceCapability is hidden from normal configuration business objects but available
        /// to the inner business objects. Therefore DeviceCapability is not visible from NGS applications
        /// or unit test.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new DadDeviceCapabilityType DeviceCapability
        {
            get
            {
                // The cast relies on the constructor, which only accepts a
                // DadDeviceCapabilityType.
                return (DadDeviceCapabilityType)base.DeviceCapability;
            }
        }

        /// <summary>
        /// The private configuration capability class that defines the dependencies
        /// between config settings. This defines the business rules for this
        /// class DadConfig.
        /// </summary>
        private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
        {
            /// <summary>
            /// Constructor. Sets this business object owner to the given owner.
            /// </summary>
            /// <param name="serviceprovider">Service prvider</param>
            /// <param name="service">Reference to associated capability</param>
            /// <param name="boAccess">Reference to the access interface to the shadow configuration of the BusinessObject</param>
            /// <param name="moduleType">The string of the moduletype</param>
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {}

            /// <summary>
            /// This method creates a new clean config object based on the given
            /// default data (if set).
            /// </summary>
            protected override DriverBase.DriverBaseBO.ConfigBaseType CreateConfig(bool isInfrastructure, DriverBase.DriverBaseBO.DeviceCapabilityBaseType deviceCapability, DriverBase.DriverBaseBO.ConfigBaseType defaultData)
            {
                // Both casts throw if the framework passes a capability or default data of a
                // different driver; a null defaultData passes through and means no defaults are
                // used.
                return new DadConfig(this, isInfrastructure, (DadDeviceCapabilityType)deviceCapability, (DadConfig)defaultData);
            }
        }
    }
}
