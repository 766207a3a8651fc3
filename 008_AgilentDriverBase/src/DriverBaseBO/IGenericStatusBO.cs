using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericStatusBO
    {       
        /// <summary>
        /// Clear the status to its default, so the default attribute value of "Status" can be used.
        /// </summary>
        void SetDefaults();
       
        /// <summary>
        /// Returns a clone of the current status object
        /// </summary>
        IStatus Status { get; }
        
        /// <summary>
        /// Serialization is paired with DeserializeCurrentStatus; afterwards the result is read
        /// through Status.
        /// </summary>
        String SerializeCurrentStatus();
        
        /// <summary>
        /// Deserializes a DeviceStatus to a string, which must later be retrieved with Status, if the
        /// Deserialization was successful.
        /// </summary>
        /// <param name="Xml"></param>
        void DeserializeCurrentStatus(String Xml);
        
        /// <summary>
        /// Translate Resorucename to the localized string
        /// </summary>
        String GetResourceString(String resourceName);
    }
}
