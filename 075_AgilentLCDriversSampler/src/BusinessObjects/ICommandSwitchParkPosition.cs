using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface of component to switch park position.
  /// </summary>
  public interface ICommandSwitchParkPosition : ICommand
  {
    /// <summary>
    /// Check if park position.
    /// </summary>
    bool MoveToParkPosition { get; set; }
  }
}
