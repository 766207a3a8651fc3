using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface for set needle valve position command.
  /// </summary>
  public interface ICommandSetValvePosition : ICommand
  {
    /// <summary>
    /// Reflect valve position.
    /// </summary>
    SetValvePositionType ValvePosition { get; set; }
  }
}
