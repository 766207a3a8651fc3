/*
 * The device-settings counterpart of ILCDeviceType, with a settable selection flag. Here the
 * serial number can be set, while the module type and identifier are both read-only.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Auto generated 
    /// </summary>
    public interface ILCSelectedDeviceType : IDeviceSettingsPart
    {
        #region properties
        bool IsSelected { get; set; }
        string SerialNumber { get; set; }
        string ModuleType { get; }
        string ModuleIdentifier { get; }

        #endregion properties
    }
}
