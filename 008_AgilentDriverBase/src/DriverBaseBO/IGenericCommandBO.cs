using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericCommandBO
    {
        /// <summary>
        /// Serialize and Deserialize should round-trip a command through XML.
        /// </summary>
        String Serialize(ICommand cmd);
        ICommand Deserialize(String Xml);
    }

    public interface IGenericConfigBO : IGenericReportableBO
    {
        /// <summary>
        /// Serialized the current config to a string
        /// </summary>
        String SerializeCurrentConfig();

        /// <summary>
        /// Deserializes a configuration to a string, which must later be retrieved with Config, if the
        /// Deserialization was successful.
        /// </summary>
        /// <param name="xml"></param>
        void DeserializeCurrentConfig(String xml);

        /// <summary>
        /// Returns the current configuration. Validity hast to be checked with IsConfigConsistent()
        /// </summary>
        IConfiguration Config { get; }

        /// <summary>
        /// Returns true, if the current config is consistent
        /// </summary>
        Boolean IsConfigConsistent();

        /// <summary>
        /// Returns true, if the supplied config is consistent
        /// </summary>
        List<BOValidationError> IsConfigConsistent(IConfiguration config);

        /// <summary>
        /// Compares two configuration BOs and lists the differences as audit trail entries.
        /// </summary>
        IAuditTrail CreateAuditTrail(IGenericConfigBO oldConfigBO, IGenericConfigBO newConfigBO);
           
        /// <summary>
        /// Translate Resorucename to the localized string
        /// </summary>
        String GetResourceString(String resourceName);
    }

    public interface IGenericDeviceSettingsBO
    {
        /// <summary>
        /// Returns a clone of the current device settings object
        /// </summary>
        IDeviceSettings DeviceSettings { get; }
        
        /// <summary>
        /// Clone the DeviceSettings using the given Configuration
        /// </summary>
        /// <returns></returns>
        IDeviceSettings CloneCurrentDeviceSettings();

        /// <summary>
        /// Serializes the current device settings to XML; DeserializeCurrentSettings loads them
        /// back.
        /// </summary>
        String SerializeCurrentSettings();

        /// <summary>
        /// Deserializes a DeviceSettings to a string, which must later be retrieved with Signals, if the
        /// Deserialization was successful.
        /// </summary>
        /// <param name="Xml"></param>
        void DeserializeCurrentSettings(String Xml);
    }
}
