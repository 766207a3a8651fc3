/*
 * Device settings business object contract: the current settings, a clone of them, and an XML
 * round-trip of the current settings.
 */
using System.Xml;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericDeviceSettingsBO
    {
        IDeviceSettings DeviceSettings { get; }
        IDeviceSettings CloneCurrentDeviceSettings();

        #region serialization support
        string SerializeCurrentSettings();
        void DeserializeCurrentSettings(string Xml);
        #endregion
    }
}
