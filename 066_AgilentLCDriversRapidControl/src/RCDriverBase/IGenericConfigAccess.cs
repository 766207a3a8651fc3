using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The module data of a configuration interface that a combined configuration reads and sets
    /// for its sub-modules.
    /// </summary>
    public interface IGenericConfigAccess
    {
        IConfigConnectionInfo GetConnectionInfoClone();
        void SetConnectionInfo(IConfigConnectionInfo connectionInfo);
        string DisplayName { get; set; }
        string FirmwareRevision { get; set; }
        string ModuleDisplayType { get; set; }
        string ModuleType { get; set; }
        string SerialNumber { get; set; }
    }
}
