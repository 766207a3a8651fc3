/*
 * Holds the sampler thermostat's temperature mode and target temperature as a nested part of the
 * sampler device settings. Two private MapMode overloads convert the mode between the serializer
 * and business-object enumerations, and the copy overrides use them when reading from and writing
 * to the serializer object. The parent reads this part from the serializer only when a thermostat
 * is installed.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerDevicesSettings_SetTemperatureType 
        :
            DeviceSettingsPart,
            ISetTemperature
    {
        #region Fields

        /// <summary>
        /// These start at the enum's default value and 0.0 until a copy sets them.
        /// </summary>
        private SetTemperatureModeEnum setTemperatureModeField;
        private Double temperatureField;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Unlike the linked pump and flexcube parts, this part has no list to register, so the
        /// constructor only passes the root to the base class.
        /// </summary>
        public SamplerDevicesSettings_SetTemperatureType(
            SamplerDeviceSettings root
            )
            :
            base((DeviceSettingsBaseType)root)
        {
        }

        #endregion Constructors

        #region Public implementation

        #region Properties

        /// <summary>
        /// Only Set is recognised; every other serializer value, named or not, is read as
        /// NotControled.
        /// </summary>
        private static SetTemperatureModeEnum MapMode(
            Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum src
            )
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set:
                    return SetTemperatureModeEnum.Set;
                default:
                    return SetTemperatureModeEnum.NotControled;
            }
        }

        /// <summary>
        /// The reverse mapping keeps Set as Set and writes anything else as NotControled, so a
        /// round trip preserves exactly these two modes.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum MapMode(
            SetTemperatureModeEnum src
            )
        {
            switch (src)
            {
                case SetTemperatureModeEnum.Set:
                    return Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.NotControled;
            }
        }

        /// <summary>
        /// Raises a change event only when the mode actually changes.
        /// </summary>
        public SetTemperatureModeEnum SetTemperatureMode
        {
            get
            {
                return setTemperatureModeField;
            }
            set
            {
                if (setTemperatureModeField != value)
                {
                    setTemperatureModeField = value;
                    OnPropertyChanged("SetTemperatureMode");
                }
            }
        }

        /// <summary>
        /// Uses exact double inequality, so any difference, however small, raises a change event;
        /// the value is stored without rounding.
        /// </summary>
        public Double Temperature
        {
            get
            {
                return temperatureField;
            }
            set
            {
                if (temperatureField != value)
                {
                    temperatureField = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }

        #endregion Properties

        #endregion Public implementation

        #region Protected implementation
        #region Overrides of BusinessObject

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_SetTemperatureType();
        }

        #endregion

        #region BO Handling

        /// <summary>
        /// Copies values of IBusinessObject parameters, to which validation and events on change value has been applied.
        /// </summary>
        /// <param name="src">IBusinessObject data source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // src must be a SamplerDevicesSettings_SetTemperatureType, otherwise the cast throws
            // InvalidCastException; the mode is copied before the temperature.
            base.OnCopyFrom(src);
            SetTemperatureMode = ((SamplerDevicesSettings_SetTemperatureType)src).SetTemperatureMode;
            Temperature = ((SamplerDevicesSettings_SetTemperatureType)src).Temperature;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_SetTemperatureType)serObj;
            // The temperature is copied unchanged; only the mode goes through a mapping.
            SetTemperatureMode = MapMode(ser.SetTemperatureMode);
            Temperature = ser.Temperature;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_SetTemperatureType)serObj;
            ser.SetTemperatureMode = MapMode(SetTemperatureMode);
            ser.Temperature = Temperature;
        }

        #endregion BO Handling

        #endregion Protected implementation
    }
}
