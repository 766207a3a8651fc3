/*
 * Holds the sampler's device settings as a business object with change notification, and copies
 * them to and from another instance or a serializer object. Three nested parts (set temperature,
 * linked pump and linked flexcube) are created with this object as their root and registered with
 * the base class, so they are copied alongside the scalar flags. Whether each part is read from or
 * written to the serializer depends on the SamplerConfig given at construction: thermostat
 * installed, linked-pump capability, and flexcube installed. Enum values pass through mapping
 * helpers, which fall back to a default on unknown input.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Exposes its nested parts both as concrete types and, through explicit interface members, as
    /// the ISamplerDeviceSettings interfaces.
    /// </summary>
    public sealed class SamplerDeviceSettings
        :
            LCDeviceSettingsType,
            ISamplerDeviceSettings
    {
        #region Fields

        private Boolean atPowerOn_PowerOnThermostatField;
        private Boolean ignoreMissingVialField;
        private NotReadyTemperatureModeEnum notReadyTemperaturModeField;
        private InjectionValvePositionAfterPowerOnEnum injectionValvePositionAfterPowerOnField;

        /// <summary>
        /// The nested parts are created once in the constructor and never replaced, since their
        /// properties have no setter; copying changes their contents, not the references.
        /// </summary>
        private SamplerDevicesSettings_SetTemperatureType setTemperatureField;
        private SamplerDevicesSettings_LinkedPumpType linkedPumpSettingsField;
        private SamplerDevicesSettings_LinkedFlexcubeType linkedFlexcubesField;
        private bool lightOnField;
        private bool thermostatOnField;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The configuration must be a SamplerConfig at runtime, because the Specified properties
        /// cast Configuration back to that type and would throw InvalidCastException otherwise.
        /// </summary>
        public SamplerDeviceSettings(SamplerConfig configuration)
            :
            base((LCConfigBaseType)configuration)
        {
            // Each part receives this instance as its root, so the parts are built here, after the
            // base constructor has run.
            setTemperatureField = new SamplerDevicesSettings_SetTemperatureType(this);
            linkedPumpSettingsField = new SamplerDevicesSettings_LinkedPumpType(this);
            linkedFlexcubesField = new SamplerDevicesSettings_LinkedFlexcubeType(this);
            // Registration needs the part instances, so it comes after the three constructions
            // above.
            RegisterNestedObject(setTemperatureField);
            RegisterNestedObject(linkedPumpSettingsField);
            RegisterNestedObject(linkedFlexcubesField);
        }
        #endregion Constructors

        #region Public implementation

        #region Properties

        /// <summary>
        /// Like the other scalar setters, this raises OnPropertyChanged only when the value
        /// actually changes, so copying equal values raises no events.
        /// </summary>
        public InjectionValvePositionAfterPowerOnEnum InjectionValvePositionAfterPowerOn
        {
            get
            {
                return injectionValvePositionAfterPowerOnField;
            }
            set
            {
                if (injectionValvePositionAfterPowerOnField != value)
                {
                    injectionValvePositionAfterPowerOnField = value;
                    OnPropertyChanged("InjectionValvePositionAfterPowerOn");
                }
            }
        }


        public Boolean AtPowerOn_PowerOnThermostat
        {
            get
            {
                return atPowerOn_PowerOnThermostatField;
            }
            set
            {
                if (atPowerOn_PowerOnThermostatField != value)
                {
                    atPowerOn_PowerOnThermostatField = value;
                    OnPropertyChanged("AtPowerOn_PowerOnThermostat");
                }
            }
        }

        public Boolean IgnoreMissingVial
        {
            get
            {
                return ignoreMissingVialField;
            }
            set
            {
                if (ignoreMissingVialField != value)
                {
                    ignoreMissingVialField = value;
                    OnPropertyChanged("IgnoreMissingVial");
                }
            }
        }

        public NotReadyTemperatureModeEnum NotReadyTemperaturMode
        {
            get
            {
                return notReadyTemperaturModeField;
            }
            set
            {
                if (notReadyTemperaturModeField != value)
                {
                    notReadyTemperaturModeField = value;
                    OnPropertyChanged("NotReadyTemperaturMode");
                }
            }
        }

        /// <summary>
        /// Read-only, so callers edit the part's own properties rather than swapping the object.
        /// </summary>
        public SamplerDevicesSettings_SetTemperatureType SetTemperature
        {
            get
            {
                return setTemperatureField;
            }
        }

        /// <summary>
        /// True when a thermostat is installed; otherwise the set temperature
        /// data is not serialized.
        /// </summary>
        public Boolean SetTemperatureSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).IsThermostatInstalled;
            }
        }

        /// <summary>
        /// The interface view returns the same instance as the public property, not a copy.
        /// </summary>
        ISetTemperature ISamplerDeviceSettings.SetTemperature
        {
            get { return SetTemperature; }
        }

        public Boolean LightOn
        {
            get { return lightOnField; }
            set
            {
                if (lightOnField != value)
                {
                    lightOnField = value;
                    OnPropertyChanged("LightOn");
                }
            }
        }

        public Boolean ThermostatOn
        {
            get { return thermostatOnField; }
            set
            {
                if (thermostatOnField != value)
                {
                    thermostatOnField = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }
        public SamplerDevicesSettings_LinkedPumpType LinkedPumpSettings
        {
            get
            {
                return linkedPumpSettingsField;
            }
        }

        /// <summary>
        /// True when the device supports linked pumps; otherwise the linked pump
        /// data is not serialized.
        /// </summary>
        public Boolean LinkedPumpSettingsSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
            }
        }

        ILinkedPump ISamplerDeviceSettings.LinkedPumpSettings
        {
            get { return LinkedPumpSettings; }
        }

        public SamplerDevicesSettings_LinkedFlexcubeType LinkedFlexcubeSettings
        {
            get
            {
                return linkedFlexcubesField;
            }
        }

        /// <summary>
        /// True when a flexcube is installed; otherwise the linked flexcube
        /// data is not serialized.
        /// </summary>
        public Boolean LinkedFlexcubeSettingsSpecified
        {
            get
            {
                return ((SamplerConfig)Configuration).FlexCubeInstalled;
            }
        }

        /// <summary>
        /// Returns the backing field directly, which is the same object as LinkedFlexcubeSettings.
        /// </summary>
        ILinkedFlexcube ISamplerDeviceSettings.LinkedFlexcubeSettings
        {
            get { return linkedFlexcubesField; }
        }

        #endregion Properties

        #endregion Public implementation

        #region Protected implementation
        #region Overrides of BusinessObject

        /// <summary>
        /// Creates the serializer-side counterpart of this object, the type that OnCopyToSerializer
        /// and OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDeviceSettings();
        }

        #endregion

        #region BO Handling

        /// <summary>
        /// Copies values of IBusinessObject parameters, to which validation and events on change value has been applied.
        /// </summary>
        /// <param name="src">IBusinessObject data source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first; then each property goes through its setter, so change
            // events fire only for the values that differ.
            base.OnCopyFrom(src);
            // src must be a SamplerDeviceSettings; any other IBusinessObject makes the cast throw
            // InvalidCastException.
            AtPowerOn_PowerOnThermostat = ((SamplerDeviceSettings)src).AtPowerOn_PowerOnThermostat;
            IgnoreMissingVial = ((SamplerDeviceSettings)src).IgnoreMissingVial;
            NotReadyTemperaturMode = ((SamplerDeviceSettings)src).NotReadyTemperaturMode;
            // Nested parts are copied into the existing instances with CopyFrom, and unlike the
            // serializer path this happens regardless of the Specified flags.
            SetTemperature.CopyFrom(((SamplerDeviceSettings)src).SetTemperature);
            LightOn = ((SamplerDeviceSettings)src).LightOn;
            ThermostatOn = ((SamplerDeviceSettings)src).ThermostatOn;
            LinkedPumpSettings.CopyFrom(((SamplerDeviceSettings)src).LinkedPumpSettings);
            LinkedFlexcubeSettings.CopyFrom(((SamplerDeviceSettings)src).LinkedFlexcubeSettings);
            InjectionValvePositionAfterPowerOn = ((SamplerDeviceSettings)src).InjectionValvePositionAfterPowerOn;
        }

        /// <summary>
        /// serObj must be a Serializer.SamplerDeviceSettings, otherwise the cast throws.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SamplerDeviceSettings)serObj;
            AtPowerOn_PowerOnThermostat = ser.AtPowerOn_PowerOnThermostat;
            IgnoreMissingVial = ser.IgnoreMissingVial;
            // Goes through the mapping helper, so an undefined serializer value becomes
            // EnableAnalysisWithAnyTemperature.
            NotReadyTemperaturMode = NotReadyTemperatureModeHelper.MapMode(ser.NotReadyTemperaturMode);
            // When the configuration lacks a thermostat, the part is left untouched and keeps
            // whatever values it held before; the same holds for the linked pump and flexcube
            // below.
            if (SetTemperatureSpecified)
                FromSerObject(SetTemperature, ser.SetTemperature);
            LightOn = ser.LightOn;
            ThermostatOn = ser.ThermostatOn;
            if (LinkedPumpSettingsSpecified)
                FromSerObject(LinkedPumpSettings, ser.LinkedPumpSettings);
            if (LinkedFlexcubeSettingsSpecified)
                FromSerObject(LinkedFlexcubeSettings, ser.LinkedFlexcubeSettings);
            // An undefined serializer value maps to Mainpass.
            InjectionValvePositionAfterPowerOn = MapInjectionValvePositionAtPowerOn(ser.InjectionValvePositionAfterPowerOn);
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer field by field, with the same enum mappings applied in the
        /// opposite direction.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.SamplerDeviceSettings)serObj;
            ser.AtPowerOn_PowerOnThermostat = AtPowerOn_PowerOnThermostat;
            ser.IgnoreMissingVial = IgnoreMissingVial;
            ser.NotReadyTemperaturMode = NotReadyTemperatureModeHelper.MapMode(NotReadyTemperaturMode);
            // The Specified flag is handed to ToSerObject along with the part, so what lands in
            // ser.SetTemperature depends on whether a thermostat is installed; the pump and
            // flexcube lines below work the same way.
            ser.SetTemperature = ToSerObject<Serializer.SamplerDevicesSettings_SetTemperatureType>(SetTemperature, SetTemperatureSpecified);
            ser.LightOn = LightOn;
            ser.ThermostatOn = ThermostatOn;
            ser.LinkedPumpSettings = ToSerObject<Serializer.SamplerDevicesSettings_LinkedPumpType>(LinkedPumpSettings, LinkedPumpSettingsSpecified);
            ser.LinkedFlexcubeSettings = ToSerObject<Serializer.SamplerDevicesSettings_LinkedFlexcubeType>(LinkedFlexcubeSettings, LinkedFlexcubeSettingsSpecified);
            ser.InjectionValvePositionAfterPowerOn = MapInjectionValvePositionAtPowerOn(InjectionValvePositionAfterPowerOn);
        }

        #endregion BO Handling

        #endregion Protected implementation

        #region Helper functions

        /// <summary>
        /// Reads the valve position from the serializer enumeration, mapping Bypass and Mainpass to
        /// their namesakes.
        /// </summary>
        private InjectionValvePositionAfterPowerOnEnum MapInjectionValvePositionAtPowerOn(
           Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum value
           )
        {
            switch (value)
            {
                case Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Bypass:
                    return InjectionValvePositionAfterPowerOnEnum.Bypass;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass:
                    return InjectionValvePositionAfterPowerOnEnum.Mainpass;
                // Any other value, for example an integer cast to the enum, is treated as
                // Mainpass.
                default:
                    return InjectionValvePositionAfterPowerOnEnum.Mainpass;
            }
        }

        /// <summary>
        /// Writes the valve position back to the serializer enumeration, with the same Mainpass
        /// fallback as the reading overload.
        /// </summary>
        private Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum MapInjectionValvePositionAtPowerOn(
            InjectionValvePositionAfterPowerOnEnum value
            )
        {
            switch (value)
            {
                case InjectionValvePositionAfterPowerOnEnum.Bypass:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Bypass;
                case InjectionValvePositionAfterPowerOnEnum.Mainpass:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass;
            }
        }
        #endregion Helper functions

    }
}
