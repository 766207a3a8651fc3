using System.Linq;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Contains the FractionCollector's device settings for a single analysis.
    /// Will be recalled as early as possible (at RunStart).
    /// </summary>
    public sealed class FractionCollectorDeviceSettings : LCDrivers.LCBaseBO.LCDeviceSettingsType, IFractionCollectorDeviceSettings
    {
        #region Constructor

        /// <summary>
        /// Constructs the object as a child of a given configuration.
        /// </summary>
        public FractionCollectorDeviceSettings(FractionCollectorConfig configuration)
            : base(configuration)
        {
            // Created once here and never replaced, because SetTemperature has no setter. Copy and
            // deserialize calls write into this same instance, so references taken by callers stay
            // valid.
            m_setTemperatureField = new FractionCollectorDevicesSettings_SetTemperatureType(this);
            RegisterNestedObject(m_setTemperatureField);
        }

        #endregion

        #region Properties

        /// <summary>
        /// If the temperature should stay above room temperature in the power off mode or not.
        /// Uses device default value if being disabled through config.
        /// Modifies the global module settings even when specified at an injection level, and is independent of the set temperature
        /// in that it will not turn on the thermostat if both it and the thermostat are off.
        /// May not be supported through command line for some implementations.
        /// </summary>
        /// <since>BDA.A.01.00</since>
        public bool AtPowerOn_PowerOnThermostat
        {
            get { return m_atPowerOn_PowerOnThermostatField; }
            set
            {
                // Property changed is raised only on a real change. Copying identical values
                // raises no notifications.
                if (m_atPowerOn_PowerOnThermostatField != value)
                {
                    m_atPowerOn_PowerOnThermostatField = value;
                    OnPropertyChanged("AtPowerOn_PowerOnThermostat");
                }
            }
        }

        /// <summary>
        /// The Not-Ready event of a module can be configured in a way that starting an analysis is possible even in this state.
        /// This configuration affects the temperature of the module.
        /// Uses device default value if being disabled through config.
        /// </summary>
        /// <since>BDA.D.01.01</since>
        public NotReadyTemperatureModeEnum NotReadyTemperatureMode
        {
            get { return m_notReadyTemperatureModeField; }
            set
            {
                if (m_notReadyTemperatureModeField != value)
                {
                    m_notReadyTemperatureModeField = value;
                    OnPropertyChanged("NotReadyTemperatureMode");
                }
            }
        }

        /// <summary>
        /// Part describing the temperature
        /// </summary>
        public FractionCollectorDevicesSettings_SetTemperatureType SetTemperature
        {
            get { return m_setTemperatureField; }
        }

        /// <summary>
        /// Returns the flag if the thermostat in the module is available or not
        /// </summary>
        public bool SetTemperatureSpecified
        {
            // This is worked out from the configuration on every read and is not stored. It is
            // therefore neither copied nor deserialized, and it changes as soon as the thermostat
            // installation in the configuration changes.
            get { return ((FractionCollectorConfig)Configuration).IsThermostatInstalled; }
        }

        /// <summary>
        /// Readonly interface to SetTemperature
        /// </summary>
        ISetTemperature IFractionCollectorDeviceSettings.SetTemperature
        {
            // Callers using the interface get the same nested instance as the public property,
            // typed as ISetTemperature.
            get { return SetTemperature; }
        }

        /// <summary>
        /// Whether vial lights are active
        /// </summary>
        public bool LightOn
        {
            get { return m_lightOnField; }
            set
            {
                if (m_lightOnField != value)
                {
                    m_lightOnField = value;
                    OnPropertyChanged("LightOn");
                }
            }
        }

        /// <summary>
        /// Whether thermostat is on
        /// </summary>
        public bool ThermostatOn
        {
            get { return m_thermostatOnField; }
            set
            {
                if (m_thermostatOnField != value)
                {
                    m_thermostatOnField = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Creates a ser object for the business object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FractionCollectorDeviceSettings();
        }

        /// <summary>
        /// Copies the data from the specified business object to the object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Each cast throws InvalidCastException if src is a different business object type.
            // Source and target must both be FractionCollectorDeviceSettings.
            AtPowerOn_PowerOnThermostat = ((FractionCollectorDeviceSettings)src).AtPowerOn_PowerOnThermostat;
            NotReadyTemperatureMode = ((FractionCollectorDeviceSettings)src).NotReadyTemperatureMode;
            // The nested temperature part is copied into the existing instance instead of sharing
            // the source instance. Edits to the source afterwards do not reach this object.
            SetTemperature.CopyFrom(((FractionCollectorDeviceSettings)src).SetTemperature);
            LightOn = ((FractionCollectorDeviceSettings)src).LightOn;
            ThermostatOn = ((FractionCollectorDeviceSettings)src).ThermostatOn;
        }

        /// <summary>
        /// Copies the data from serialization object to this object. Serialization object has to be a valid
        /// object of this business object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            AtPowerOn_PowerOnThermostat = ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).AtPowerOn_PowerOnThermostat;
            // The serialized enum is a separate type and is converted through the helper. Any
            // serialized value the helper does not list becomes EnableAnalysisWithAnyTemperature.
            NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).NotReadyTemperatureMode);

            // Without an installed thermostat the serialized temperature part is not read at all.
            // SetTemperature then keeps whatever values it already held.
            if (SetTemperatureSpecified)
            {
                FromSerObject(SetTemperature, ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).SetTemperature);
            }

            // These two flags are read even when no thermostat is installed. Only the temperature
            // part depends on SetTemperatureSpecified.
            LightOn = ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).LightOn;
            ThermostatOn = ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).ThermostatOn;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The specified flag is passed along so the written temperature part follows the
            // thermostat installation. A module without a thermostat therefore does not emit set
            // temperature data through this flag.
            base.OnCopyToSerializer(serObj);

            ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).AtPowerOn_PowerOnThermostat = AtPowerOn_PowerOnThermostat;
            ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(NotReadyTemperatureMode);
            ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).SetTemperature = ToSerObject<LCDrivers.FractionCollector.Serializer.FractionCollectorDevicesSettings_SetTemperatureType>(SetTemperature, SetTemperatureSpecified);
            ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).LightOn = LightOn;
            ((LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceSettings)serObj).ThermostatOn = ThermostatOn;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Backup member for AtPowerOn_PowerOnThermostat property
        /// </summary>
        private bool m_atPowerOn_PowerOnThermostatField;
        /// <summary>
        /// Backup member for NotReadyTemperatureMode property
        /// </summary>
        private NotReadyTemperatureModeEnum m_notReadyTemperatureModeField;
        /// <summary>
        /// Backup member for SetTemperature property
        /// </summary>
        private FractionCollectorDevicesSettings_SetTemperatureType m_setTemperatureField;
        /// <summary>
        /// Backup member for LightOn property
        /// </summary>
        private bool m_lightOnField;
        /// <summary>
        /// Backup member for ThermostatOn property
        /// </summary>
        private bool m_thermostatOnField;
        #endregion
    }

    /// <summary>
    /// Mapping Functions between native type NotReadyTemperatureModeEnum and serialization type
    /// </summary>
    internal static class NotReadyTemperatureModeHelper
    {
        /// <summary>
        /// Map FractionCollector NotReadyTemperatureModeEnum serialization type to native enum
        /// </summary>
        public static NotReadyTemperatureModeEnum MapMode(LCBaseBO.Serializer.NotReadyTemperatureModeEnum src)
        {
            // Serialized-to-native mapping. The two named members map one to one, and every other
            // value falls through to EnableAnalysisWithAnyTemperature.
            switch (src)
            {
                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return NotReadyTemperatureModeEnum.AsCurrentConfig;

                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;

                // The default label shares its body with EnableAnalysisWithAnyTemperature, so an
                // unlisted input yields that mode rather than an exception.
                default:
                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }

        /// <summary>
        /// Map FractionCollector NotReadyTemperatureModeEnum native type to serialization type
        /// </summary>
        public static LCBaseBO.Serializer.NotReadyTemperatureModeEnum MapMode(NotReadyTemperatureModeEnum src)
        {
            // Native-to-serialized mapping, mirroring the overload above. Round trips hold only
            // for the three listed members; an unlisted value comes back as
            // EnableAnalysisWithAnyTemperature.
            switch (src)
            {
                case NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;

                case NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;

                default:
                case NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }
    }
}
