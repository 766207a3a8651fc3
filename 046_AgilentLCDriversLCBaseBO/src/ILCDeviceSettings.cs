/*
 * LC device settings that add a read-only automatic turn-on part.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    public interface ILCDeviceSettings : IDeviceSettings
    {
        #region properties

        IAutomaticTurnOn AutomaticTurnOn { get; }

        #endregion properties
    }
}
