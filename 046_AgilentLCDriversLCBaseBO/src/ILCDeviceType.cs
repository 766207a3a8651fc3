/*
 * A configuration part naming a module by serial number, module type and identifier. The type is
 * read-only, and the serial number and identifier are settable.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Auto generated 
    /// </summary>
    public interface ILCDeviceType : IConfigPart
    {
        #region properties
        string SerialNumber { get; set; }
        string ModuleType { get; }
        string ModuleIdentifier { get; set; }

        #endregion properties
    }
}
