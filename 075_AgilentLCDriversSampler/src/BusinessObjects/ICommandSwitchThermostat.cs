using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface of component to switch thermostat.
  /// </summary>
  public interface ICommandSwitchThermostat : ICommand
  {
    /// <summary>
    /// Check if thermostat on.
    /// </summary>
    bool SwitchOn { get; set; }
  }
}
