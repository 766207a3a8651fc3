using System.Xml;
using System.Xml.Serialization;

namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Base class of the device settings BO's and holds generic methods with specify types
    /// </summary>
    public abstract class DriverDeviceSettingsBO<T> : DriverBaseBO<T>, IGenericDeviceSettingsBO
        where T : class, new()
    {
        /// <summary>
        /// Method handled the the device settings configurations
        /// </summary>
        public DriverDeviceSettingsBO()
            : base() { }

        #region public properties

        /// <summary>
        /// Starts null; serializing before settings are assigned or deserialized passes null to
        /// Serialize.
        /// </summary>
        private T m_DeviceSettings = null;
        /// <summary>
        /// Gets and sets an instance of the device settings with specific type
        /// </summary>
        public T DeviceSettings
        {
            get
            {
                return m_DeviceSettings;
            }
            set
            {
                m_DeviceSettings = value;
            }
        }

        /// <summary>
        /// Deserializes the XML data into an instance of a class out of the output stream 
        /// and sets this instance as the current device setting <see cref="BaseObjects.DriverDeviceSettingsBO{T}.DeviceSettings">DeviceSettings </see>.
        /// </summary>
        /// <param name="Xml">Xml serialized data in a string <see cref="string"/></param>
        public void DeserializeCurrentSettings(string Xml)
        {
            // Replaces the whole settings object instead of merging into it.
            DeviceSettings = Deserialize(Xml);
        }

        /// <summary>
        /// Serializes the configuration of the current driver instance (<see cref="BaseObjects.DriverDeviceSettingsBO{T}.DeviceSettings">DeviceSettings</see>) into an XML data representation.
        /// </summary>
        /// <returns>Xml serialized data in a string</returns>
        public string SerializeCurrentSettings()
        {
            return Serialize(DeviceSettings);
        }

        #endregion public props


        #region IGenericDeviceSettingsBO members
        object IGenericDeviceSettingsBO.DeviceSettings
        {
            get
            {
                return DeviceSettings as object;
            }
            set
            {
                // A value of another type throws InvalidCastException; null is accepted and clears
                // the settings.
                DeviceSettings = (T)value;
            }
        }
        #endregion
    }
}
