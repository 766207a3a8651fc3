/*
 * A command and command part that carries device settings as one string.
 */
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.LCBaseBO
{
    public interface ICommandUpdateDeviceSettings : ICommand, ICommandPart
    {
        #region properties

        string DeviceSettings { get; set; }

        #endregion properties
    }
}
