/*
 * Read-only facts about an LC device type: its application customization, firmware platform,
 * minimum required firmware revision as a string, device series, and whether an external contacts
 * board is supported.
 */
using Agilent.DriverBase.DriverBaseBO; 
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.LCDrivers.LCBaseBO.Resources;


namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Auto generated 
    /// </summary>
    public interface ILCDeviceCapability : IDeviceCapability
    {
        IApplicationCustomization ApplicationCustomization { get; }
        FirmwarePlatformEnum FirmwarePlatform { get; }
        string MinimumRequiredFirmwareRevision { get; }
        DeviceSeriesEnum DeviceSeries { get; }
        bool IsExternalContactsBoardSupported { get; }

    }
}
