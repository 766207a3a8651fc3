using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Data Context class for the Devive Icon
    /// </summary>
    public class RidDeviceIcon
    {
    }
}
